// Stand-in Entity Framework 6 provider for System.Data.SQLite 2.0.4, because no served package
// provides one: turns EF command trees into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;

namespace SQLiteEF6
{
    /// <summary>
    /// Every relational node becomes its own SELECT, nested as <c>(...) AS "var"</c> under the node that
    /// binds it. A SELECT's columns are the primitive leaves of its element type, named by their property
    /// path joined with '.' (a join of Extent1 and Extent2 gives "Extent1.FId", "Extent2.FId", ...), so a
    /// property chain var.a.b reads the column "var"."a.b". Constants other than numbers, booleans and
    /// null become parameters, collected in <see cref="Constants"/>.
    /// </summary>
    internal sealed class SqlGenerator
    {
        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();
        private int aliasCount;

        public readonly List<KeyValuePair<string, object>> Constants = new List<KeyValuePair<string, object>>();

        public string Generate(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree query)
            {
                if (query.Query is DbProjectExpression)
                    return Query(query.Query);
                string alias = NewAlias();
                var leaves = Leaves(ElementType(query.Query.ResultType));
                return "SELECT " + string.Join(", ", leaves.Select(l => alias + "." + Q(Col(l)) + " AS " + Q(Col(l))))
                    + " FROM " + Source(query.Query) + " AS " + alias;
            }
            var modification = tree as DbModificationCommandTree;
            if (modification == null)
                throw new NotSupportedException("SQLiteEF6 does not support " + tree.GetType().Name + ".");
            string table = Table(((DbScanExpression)modification.Target.Expression).Target);
            aliases[modification.Target.VariableName] = table;
            if (tree is DbInsertCommandTree insert)
            {
                var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                string sql = sets.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES"
                    : "INSERT INTO " + table + " (" + string.Join(", ", sets.Select(s => Q(((DbPropertyExpression)s.Property).Property.Name)))
                      + ") VALUES (" + string.Join(", ", sets.Select(s => Sql(s.Value))) + ")";
                return insert.Returning == null ? sql
                    : sql + "; SELECT " + ColumnList(insert.Returning) + " FROM " + table + " WHERE rowid = last_insert_rowid()";
            }
            if (tree is DbUpdateCommandTree update)
            {
                var sets = update.SetClauses.Cast<DbSetClause>()
                    .Select(s => Q(((DbPropertyExpression)s.Property).Property.Name) + " = " + Sql(s.Value)).ToList();
                if (sets.Count == 0)
                {
                    // EF sends an update without set clauses to check that the row still exists.
                    string first = Q(Props(modification.Target.VariableType).First().Name);
                    sets.Add(first + " = " + first);
                }
                string where = " WHERE " + Sql(update.Predicate);
                string sql = "UPDATE " + table + " SET " + string.Join(", ", sets) + where;
                return update.Returning == null ? sql : sql + "; SELECT " + ColumnList(update.Returning) + " FROM " + table + where;
            }
            return "DELETE FROM " + table + " WHERE " + Sql(((DbDeleteCommandTree)tree).Predicate);
        }

        /// <summary>A full SELECT statement for a collection-valued expression.</summary>
        private string Query(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Table(scan.Target);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbProjectExpression project:
                    return "SELECT " + ColumnList(project.Projection) + " FROM " + From(project.Input);
                case DbSortExpression sort:
                    return "SELECT * FROM " + From(sort.Input) + OrderBy(sort.SortOrder);
                case DbSkipExpression skip:
                    return "SELECT * FROM " + From(skip.Input) + OrderBy(skip.SortOrder) + " LIMIT -1 OFFSET " + Sql(skip.Count);
                case DbLimitExpression limit:
                    string count = " LIMIT " + Sql(limit.Limit);
                    if (limit.Argument is DbSortExpression sorted)
                        return "SELECT * FROM " + From(sorted.Input) + OrderBy(sorted.SortOrder) + count;
                    if (limit.Argument is DbSkipExpression skipped)
                        return "SELECT * FROM " + From(skipped.Input) + OrderBy(skipped.SortOrder) + count + " OFFSET " + Sql(skipped.Count);
                    return "SELECT * FROM " + Source(limit.Argument) + " AS " + NewAlias() + count;
                case DbDistinctExpression distinct:
                    return "SELECT DISTINCT * FROM " + Source(distinct.Argument) + " AS " + NewAlias();
                case DbGroupByExpression group:
                    return GroupBy(group);
                case DbJoinExpression join:
                    string kind = join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                        : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    return "SELECT " + BindingColumns(new[] { join.Left, join.Right }) + " FROM " + From(join.Left) + kind
                        + From(join.Right) + " ON " + Sql(join.JoinCondition);
                case DbCrossJoinExpression cross:
                    return "SELECT " + BindingColumns(cross.Inputs) + " FROM " + string.Join(", ", cross.Inputs.Select(From));
                case DbApplyExpression apply:
                    return Apply(apply);
                case DbUnionAllExpression union:
                    return SetOperation(union, " UNION ALL ");
                case DbIntersectExpression intersect:
                    return SetOperation(intersect, " INTERSECT ");
                case DbExceptExpression except:
                    return SetOperation(except, " EXCEPT ");
                case DbNewInstanceExpression rows:
                    if (rows.Arguments.Count == 0)
                        return "SELECT " + string.Join(", ", Leaves(ElementType(rows.ResultType)).Select(l => "NULL AS " + Q(Col(l)))) + " WHERE 0";
                    return string.Join(" UNION ALL ", rows.Arguments.Select(row => "SELECT " + ColumnList(row)));
                default:
                    throw new NotSupportedException("SQLiteEF6 does not translate " + e.ExpressionKind + " as a query.");
            }
        }

        private string GroupBy(DbGroupByExpression group)
        {
            var input = group.Input;
            aliases[input.GroupVariableName] = Q(input.VariableName);
            var names = Props(ElementType(group.ResultType)).Select(p => p.Name).ToList();
            var keys = group.Keys.Select(Sql).ToList();
            var columns = keys.Concat(group.Aggregates.Select(Aggregate)).Select((c, i) => c + " AS " + Q(names[i])).ToList();
            return "SELECT " + string.Join(", ", columns) + " FROM " + Source(input.Expression) + " AS " + Q(input.VariableName)
                + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : "");
        }

        /// <summary>
        /// SQLite has no LATERAL join, so only an apply whose right side yields at most one row is
        /// translated: each of its columns becomes a correlated scalar subquery.
        /// </summary>
        private string Apply(DbApplyExpression apply)
        {
            // System.Data.SQLite's own EF6 SQL generator rejects every APPLY. This stub translates
            // one whose right side it can prove yields at most one row, such as a constant LIMIT
            // of 1 or a group with no keys, and rejects all others.
            if (!AtMostOneRow(apply.Apply.Expression))
                throw new NotSupportedException("SQLiteEF6 translates " + apply.ExpressionKind + " only when its right side yields at most one row.");
            string right = Query(apply.Apply.Expression);
            string input = apply.Input.VariableName, applied = apply.Apply.VariableName;
            var columns = Leaves(apply.Input.VariableType).Select(l => Q(input) + "." + Q(Col(l)) + " AS " + Q(Col(Join(input, l))))
                .Concat(Leaves(apply.Apply.VariableType).Select(l => "(SELECT " + Q(Col(l)) + " FROM (" + right + ") LIMIT 1) AS " + Q(Col(Join(applied, l)))));
            return "SELECT " + string.Join(", ", columns) + " FROM " + From(apply.Input)
                + (apply.ExpressionKind == DbExpressionKind.CrossApply ? " WHERE EXISTS (" + right + ")" : "");
        }

        private static bool AtMostOneRow(DbExpression e)
        {
            switch (e)
            {
                case DbLimitExpression limit:
                    return limit.Limit is DbConstantExpression count && Convert.ToInt64(count.Value) <= 1;
                case DbProjectExpression project:
                    return AtMostOneRow(project.Input.Expression);
                case DbFilterExpression filter:
                    return AtMostOneRow(filter.Input.Expression);
                case DbGroupByExpression group:
                    return group.Keys.Count == 0;
                default:
                    return false;
            }
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null)
                throw new NotSupportedException("SQLiteEF6 supports only function aggregates.");
            string name = function.Function.Name;
            if (function.Function.NamespaceName == "Edm")
                name = name == "BigCount" ? "COUNT" : name == "Avg" ? "AVG" : name.ToUpperInvariant();
            return name + "(" + (function.Distinct ? "DISTINCT " : "") + string.Join(", ", function.Arguments.Select(Sql)) + ")";
        }

        private string SetOperation(DbBinaryExpression e, string op)
        {
            return "SELECT * FROM " + Source(e.Left) + " AS " + NewAlias() + op + "SELECT * FROM " + Source(e.Right) + " AS " + NewAlias();
        }

        private string BindingColumns(IEnumerable<DbExpressionBinding> bindings)
        {
            return string.Join(", ", bindings.SelectMany(b => Leaves(b.VariableType)
                .Select(l => Q(b.VariableName) + "." + Q(Col(l)) + " AS " + Q(Col(Join(b.VariableName, l))))));
        }

        private string OrderBy(IEnumerable<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(k => Sql(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        private string From(DbExpressionBinding binding)
        {
            return Source(binding.Expression) + " AS " + Q(binding.VariableName);
        }

        private string Source(DbExpression e)
        {
            return e is DbScanExpression scan ? Table(scan.Target) : "(" + Query(e) + ")";
        }

        private static string Table(EntitySetBase set)
        {
            var entitySet = set as EntitySet;
            if (entitySet != null && !string.IsNullOrEmpty(entitySet.DefiningQuery))
                return "(" + entitySet.DefiningQuery + ")";
            return Q(entitySet != null && !string.IsNullOrEmpty(entitySet.Table) ? entitySet.Table : set.Name);
        }

        /// <summary>"sql AS name" for every primitive leaf of a projected expression.</summary>
        private string ColumnList(DbExpression e)
        {
            return string.Join(", ", Columns(e, "").Select(c => c.Key + " AS " + Q(c.Value)));
        }

        private List<KeyValuePair<string, string>> Columns(DbExpression e, string prefix)
        {
            if (IsPrimitive(e.ResultType))
                return new List<KeyValuePair<string, string>> { Pair(Sql(e), Col(prefix)) };
            if (e is DbNewInstanceExpression row)
                return Props(e.ResultType).SelectMany((p, i) => Columns(row.Arguments[i], Join(prefix, p.Name))).ToList();
            if (e.ExpressionKind == DbExpressionKind.Null)
                return Leaves(e.ResultType).Select(l => Pair("NULL", Col(Join(prefix, l)))).ToList();
            string path;
            string alias = Resolve(e, out path);
            return Leaves(e.ResultType).Select(l => Pair(alias + "." + Q(Col(Join(path, l))), Col(Join(prefix, l)))).ToList();
        }

        /// <summary>The SQL alias and column path that a variable reference or property chain reads.</summary>
        private string Resolve(DbExpression e, out string path)
        {
            if (e is DbVariableReferenceExpression variable)
            {
                path = "";
                return aliases.TryGetValue(variable.VariableName, out string alias) ? alias : Q(variable.VariableName);
            }
            if (e is DbPropertyExpression property)
            {
                string alias = Resolve(property.Instance, out path);
                path = Join(path, property.Property.Name);
                return alias;
            }
            throw new NotSupportedException("SQLiteEF6 cannot read a column from " + e.ExpressionKind + ".");
        }

        /// <summary>A scalar SQL expression.</summary>
        private string Sql(DbExpression e)
        {
            switch (e)
            {
                case DbConstantExpression constant:
                    return Constant(constant.Value);
                case DbNullExpression _:
                    return "NULL";
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbPropertyExpression property when property.Instance is DbElementExpression element:
                    return "(SELECT " + Q(property.Property.Name) + " FROM (" + Query(element.Argument) + ") LIMIT 1)";
                case DbVariableReferenceExpression _:
                case DbPropertyExpression _:
                    string path;
                    string alias = Resolve(e, out path);
                    return alias + "." + Q(Col(path));
                case DbComparisonExpression comparison:
                    return "(" + Sql(comparison.Left) + Comparison(comparison.ExpressionKind) + Sql(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Sql(and.Left) + " AND " + Sql(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Sql(or.Left) + " OR " + Sql(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Sql(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Sql(isNull.Argument) + " IS NULL)";
                case DbArithmeticExpression arithmetic:
                    if (arithmetic.ExpressionKind == DbExpressionKind.UnaryMinus)
                        return "(-" + Sql(arithmetic.Arguments[0]) + ")";
                    return "(" + Sql(arithmetic.Arguments[0]) + Arithmetic(arithmetic.ExpressionKind) + Sql(arithmetic.Arguments[1]) + ")";
                case DbLikeExpression like:
                    return "(" + Sql(like.Argument) + " LIKE " + Sql(like.Pattern)
                        + (like.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Sql(like.Escape)) + ")";
                case DbCaseExpression caseExpression:
                    return "CASE" + string.Concat(caseExpression.When.Select((w, i) => " WHEN " + Sql(w) + " THEN " + Sql(caseExpression.Then[i])))
                        + " ELSE " + Sql(caseExpression.Else) + " END";
                case DbCastExpression cast:
                    return "CAST(" + Sql(cast.Argument) + " AS " + StorageType(cast.ResultType) + ")";
                case DbFunctionExpression function:
                    return Function(function.Function, function.Arguments.Select(Sql).ToList());
                case DbInExpression inExpression:
                    return "(" + Sql(inExpression.Item) + " IN (" + string.Join(", ", inExpression.List.Select(Sql)) + "))";
                case DbIsEmptyExpression isEmpty:
                    return "(NOT EXISTS (" + Query(isEmpty.Argument) + "))";
                case DbQuantifierExpression quantifier:
                    bool any = quantifier.ExpressionKind == DbExpressionKind.Any;
                    return "(" + (any ? "" : "NOT ") + "EXISTS (SELECT 1 FROM " + From(quantifier.Input) + " WHERE "
                        + (any ? Sql(quantifier.Predicate) : "NOT " + Sql(quantifier.Predicate)) + "))";
                case DbElementExpression element:
                    return "(SELECT * FROM (" + Query(element.Argument) + ") LIMIT 1)";
                default:
                    throw new NotSupportedException("SQLiteEF6 does not translate " + e.ExpressionKind + ".");
            }
        }

        private string Constant(object value)
        {
            switch (value)
            {
                case bool b:
                    return b ? "1" : "0";
                case byte _: case sbyte _: case short _: case int _: case long _: case decimal _:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
                case double d when !double.IsNaN(d) && !double.IsInfinity(d):
                    return d.ToString("R", CultureInfo.InvariantCulture);
                default:
                    string name = "__c" + Constants.Count;
                    Constants.Add(new KeyValuePair<string, object>(name, value));
                    return "@" + name;
            }
        }

        private static string Comparison(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return " = ";
                case DbExpressionKind.NotEquals: return " <> ";
                case DbExpressionKind.LessThan: return " < ";
                case DbExpressionKind.LessThanOrEquals: return " <= ";
                case DbExpressionKind.GreaterThan: return " > ";
                default: return " >= ";
            }
        }

        private static string Arithmetic(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Plus: return " + ";
                case DbExpressionKind.Minus: return " - ";
                case DbExpressionKind.Multiply: return " * ";
                case DbExpressionKind.Divide: return " / ";
                default: return " % ";
            }
        }

        private static string StorageType(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: case PrimitiveTypeKind.Int32: case PrimitiveTypeKind.Int64:
                    return "INTEGER";
                case PrimitiveTypeKind.Single: case PrimitiveTypeKind.Double:
                    return "REAL";
                case PrimitiveTypeKind.Decimal:
                    return "NUMERIC";
                case PrimitiveTypeKind.Binary:
                    return "BLOB";
                default:
                    return "TEXT";
            }
        }

        /// <summary>Canonical (Edm) functions; store functions are called by name.</summary>
        private static string Function(EdmFunction function, List<string> a)
        {
            if (function.NamespaceName != "Edm")
                return function.Name + "(" + string.Join(", ", a) + ")";
            switch (function.Name)
            {
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return Like(a[0], "'%' || " + EscapeLike(a[1]) + " || '%'");
                case "StartsWith": return Like(a[0], EscapeLike(a[1]) + " || '%'");
                case "EndsWith": return Like(a[0], "'%' || " + EscapeLike(a[1]));
                case "IndexOf": return "instr(" + a[1] + ", " + a[0] + ")";
                case "Length": return "length(" + a[0] + ")";
                case "ToUpper": return "upper(" + a[0] + ")";
                case "ToLower": return "lower(" + a[0] + ")";
                case "Trim": return "trim(" + a[0] + ")";
                case "LTrim": return "ltrim(" + a[0] + ")";
                case "RTrim": return "rtrim(" + a[0] + ")";
                case "Substring": return "substr(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Left": return "substr(" + a[0] + ", 1, " + a[1] + ")";
                case "Right": return "substr(" + a[0] + ", max(length(" + a[0] + ") - " + a[1] + " + 1, 1))";
                case "Replace": return "replace(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                // Dates are stored as text in SQLiteValues.DateTimeFormat, so their parts sit at fixed places.
                case "Year": return DatePart(a[0], 1, 4);
                case "Month": return DatePart(a[0], 6, 2);
                case "Day": return DatePart(a[0], 9, 2);
                case "Hour": return DatePart(a[0], 12, 2);
                case "Minute": return DatePart(a[0], 15, 2);
                case "Second": return DatePart(a[0], 18, 2);
                case "Millisecond": return DatePart(a[0] + " || '000'", 21, 3);
                case "DayOfYear": return "CAST(strftime('%j', " + a[0] + ") AS INTEGER)";
                case "TruncateTime": return "(substr(" + a[0] + ", 1, 10) || ' 00:00:00')";
                case "CreateDateTime": return "printf('%04d-%02d-%02d %02d:%02d:%02d', " + string.Join(", ", a) + ")";
                case "CurrentDateTime": return "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";
                case "CurrentUtcDateTime": return "strftime('%Y-%m-%d %H:%M:%f', 'now')";
                case "AddYears": return DateAdd(a, "years");
                case "AddMonths": return DateAdd(a, "months");
                case "AddDays": return DateAdd(a, "days");
                case "AddHours": return DateAdd(a, "hours");
                case "AddMinutes": return DateAdd(a, "minutes");
                case "AddSeconds": return DateAdd(a, "seconds");
                case "Abs": return "abs(" + a[0] + ")";
                case "Round": return "round(" + string.Join(", ", a) + ")";
                case "Floor": return "(CAST(" + a[0] + " AS INTEGER) - (" + a[0] + " < CAST(" + a[0] + " AS INTEGER)))";
                case "Ceiling": return "(CAST(" + a[0] + " AS INTEGER) + (" + a[0] + " > CAST(" + a[0] + " AS INTEGER)))";
                case "BitwiseAnd": return "(" + a[0] + " & " + a[1] + ")";
                case "BitwiseOr": return "(" + a[0] + " | " + a[1] + ")";
                case "BitwiseXor": return "((" + a[0] + " | " + a[1] + ") - (" + a[0] + " & " + a[1] + "))";
                case "BitwiseNot": return "(~" + a[0] + ")";
                default: throw new NotSupportedException("SQLiteEF6 does not translate the function Edm." + function.Name + ".");
            }
        }

        private static string Like(string argument, string pattern)
        {
            return "(" + argument + " LIKE " + pattern + " ESCAPE '~')";
        }

        private static string EscapeLike(string value)
        {
            return "replace(replace(replace(" + value + ", '~', '~~'), '%', '~%'), '_', '~_')";
        }

        private static string DatePart(string value, int start, int length)
        {
            return "CAST(substr(" + value + ", " + start + ", " + length + ") AS INTEGER)";
        }

        private static string DateAdd(List<string> a, string unit)
        {
            return "strftime('%Y-%m-%d %H:%M:%S', " + a[0] + ", (" + a[1] + ") || ' " + unit + "')";
        }

        private string NewAlias()
        {
            return Q("t" + aliasCount++);
        }

        private static KeyValuePair<string, string> Pair(string sql, string name)
        {
            return new KeyValuePair<string, string>(sql, name);
        }

        private static bool IsPrimitive(TypeUsage type)
        {
            return type.EdmType is PrimitiveType || type.EdmType is EnumType;
        }

        private static TypeUsage ElementType(TypeUsage collection)
        {
            return ((CollectionType)collection.EdmType).TypeUsage;
        }

        private static IEnumerable<EdmProperty> Props(TypeUsage type)
        {
            return ((StructuralType)type.EdmType).Members.OfType<EdmProperty>();
        }

        /// <summary>Property paths of the primitive leaves of a type; "" for a primitive type itself.</summary>
        private static List<string> Leaves(TypeUsage type)
        {
            if (IsPrimitive(type))
                return new List<string> { "" };
            return Props(type).SelectMany(p => Leaves(p.TypeUsage).Select(l => Join(p.Name, l))).ToList();
        }

        private static string Join(string path, string name)
        {
            return path.Length == 0 ? name : name.Length == 0 ? path : path + "." + name;
        }

        /// <summary>The column name for a path; a collection of primitives has one column, "X".</summary>
        private static string Col(string path)
        {
            return path.Length == 0 ? "X" : path;
        }

        private static string Q(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
