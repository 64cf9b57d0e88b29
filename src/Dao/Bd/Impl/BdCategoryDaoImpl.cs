/*
 * Data access for BdCategory rows, which are typed categories (unit, status, price and model
 * types) that each belong to one company (orgunit). The find methods build a LINQ predicate from
 * whichever filters are supplied, count the matches, then return one sorted page.
 * saveOrUpdateBdCategory and deleteProdCategory change rows through the same dbEntities context,
 * so entities read by the finders can be edited and saved directly. Deleting a category only marks
 * it inactive. The duplicate-name checks and the update lookup count only active rows.
 */
using LanleRel.Comm;
using LanleRel.Comm.DB;
using LanleRel.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LanleRel.Dao.Bd.Impl
{
    /// <summary>
    /// Each instance holds one LanleRelEntities context for its whole life. Every entity it returns
    /// stays tracked by that context, and each SaveChanges call writes all pending edits made
    /// through it.
    /// </summary>
    public class BdCategoryDaoImpl : IBdCategoryDao
    {
        //数据上下文
        LanleRelEntities dbEntities = new LanleRelEntities();
        /// <summary>
        /// 查询类别信息
        /// </summary>
        /// <param name="fId">类型Id，模糊查询</param>
        /// <param name="fType">类别Type</param>
        /// <param name="fName">类别名称</param>
        /// <param name="fNumber">类别编码</param>
        /// <param name="fRemark">类别备注</param>
        /// <param name="isDesc">是否按最新查询</param>
        /// <param name="start">分页开始</param>
        /// <param name="limit">每页显示数</param>
        /// <param name="totalCount">输出参数,总记录数</param>
        /// <returns></returns>
        public DAOResult<BdCategory> findBdCategories(string fId, string fOrgunitId, string fType, string fName, string fNumber, string fRemark, string fStatus, bool isDesc, int start, int limit, out int totalCount)
        {
            // The predicate starts from whatever PredicateExtensions.True returns and is narrowed
            // with And, once for each filter supplied. A filter that is null or equal to
            // ConstData.EMPTY_STRING adds no clause.
            Expression<Func<BdCategory, bool>> condition = PredicateExtensions.True<BdCategory>();


            if (fId != null && ConstData.EMPTY_STRING != fId)
            {
                // This is a substring match, not an exact one. Any id containing fId matches.
                condition = condition.And<BdCategory>(cat => (cat.FId.Contains(fId)));
            }
            if (fOrgunitId != null && ConstData.EMPTY_STRING != fOrgunitId)
            {
                condition = condition.And<BdCategory>(cat => (cat.FOrgunitId.Contains(fOrgunitId)));
            }

            if (fType != null && ConstData.EMPTY_STRING != fType)
            {
                condition = condition.And<BdCategory>(cat => (cat.FType.Contains(fType)));
            }

            if (fName != null && ConstData.EMPTY_STRING != fName)
            {
                condition = condition.And<BdCategory>(cat => (cat.FName.Contains(fName)));
            }

            if (fNumber != null && ConstData.EMPTY_STRING != fNumber)
            {
                condition = condition.And<BdCategory>(cat => (cat.FNumber.Contains(fNumber)));
            }
            if (fRemark != null && ConstData.EMPTY_STRING != fRemark)
            {
                condition = condition.And<BdCategory>(cat => (cat.FRemark.Contains(fRemark)));
            }

            if (fStatus != null && ConstData.EMPTY_STRING != fStatus)
            {
                // Status is the only filter here compared with Equals. All the other text filters
                // use Contains.
                condition = condition.And<BdCategory>(cat => (cat.FStatus.Equals(fStatus)));
            }

            List<BdCategory> resultSet = null;
            var result = from cat in dbEntities.BdCategory.Where(condition) select cat;
            // The count runs before Skip and Take, so totalCount is the full filtered total. For
            // example, with 25 matches, start 20 and limit 10, totalCount is 25 and the page holds
            // 5 rows.
            totalCount = result.Count();

            if (isDesc)
            {
                // Pages are sorted by FOrder, either descending or ascending.
                resultSet = result.OrderByDescending(cat => cat.FOrder).Skip(start).Take(limit).ToList<BdCategory>();
            }
            else
            {
                resultSet = result.OrderBy(cat => cat.FOrder).Skip(start).Take(limit).ToList<BdCategory>();
            }

            return new DAOResult<BdCategory>(true, null, resultSet);
        }

        public DAOResult<BdCategory> findProdModelTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, string fStatus, bool isDesc, int start, int limit, out int totalCount)
        {
            Expression<Func<BdCategory, bool>> condition = PredicateExtensions.True<BdCategory>();


            if (fId != null && ConstData.EMPTY_STRING != fId)
            {
                condition = condition.And<BdCategory>(cat => (cat.FId.Contains(fId)));
            }
            if (fOrgunitId != null && ConstData.EMPTY_STRING != fOrgunitId)
            {
                condition = condition.And<BdCategory>(cat => (cat.FOrgunitId.Contains(fOrgunitId)));
            }

            // The type filter is fixed to CATEGORY_PROD_MODEL_TYPE, so callers cannot choose it.
            // Unlike findBdCategories, this method sorts by FModifyTime instead of FOrder.
            condition = condition.And<BdCategory>(cat => (cat.FType.Equals(ConstData.CATEGORY_PROD_MODEL_TYPE)));


            if (fName != null && ConstData.EMPTY_STRING != fName)
            {
                condition = condition.And<BdCategory>(cat => (cat.FName.Contains(fName)));
            }

            if (fNumber != null && ConstData.EMPTY_STRING != fNumber)
            {
                condition = condition.And<BdCategory>(cat => (cat.FNumber.Contains(fNumber)));
            }
            if (fRemark != null && ConstData.EMPTY_STRING != fRemark)
            {
                condition = condition.And<BdCategory>(cat => (cat.FRemark.Contains(fRemark)));
            }

            if (fStatus != null && ConstData.EMPTY_STRING != fStatus)
            {
                condition = condition.And<BdCategory>(cat => (cat.FStatus.Equals(fStatus)));
            }

            List<BdCategory> resultSet = null;
            var result = from cat in dbEntities.BdCategory.Where(condition) select cat;
            totalCount = result.Count();

            if (isDesc)
            {
                resultSet = result.OrderByDescending(cat => cat.FModifyTime).Skip(start).Take(limit).ToList<BdCategory>();
            }
            else
            {
                resultSet = result.OrderBy(cat => cat.FModifyTime).Skip(start).Take(limit).ToList<BdCategory>();
            }

            return new DAOResult<BdCategory>(true, null, resultSet);
        }

        public DAOResult<BdCategory> findProdUnitTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, string fStatus, bool isDesc, int start, int limit, out int totalCount)
        {
            //条件筛选
            return this.findBdCategories(fId, fOrgunitId, ConstData.CATEGORY_PROD_UNIT_TYPE, fName, fNumber, fRemark, fStatus, isDesc, start, limit, out totalCount);
        }

        public DAOResult<BdCategory> findProdStatusTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, bool isDesc, int start, int limit, out int totalCount)
        {
            // Status is passed as null, so both active and inactive rows of this type are
            // returned.
            return this.findBdCategories(fId, fOrgunitId, ConstData.CATEGORY_PROD_STATUS_TYPE, fName, fNumber, fRemark, null, isDesc, start, limit, out totalCount);
        }
        
        public DAOResult<BdCategory> findProdPriceTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, bool isDesc, int start, int limit, out int totalCount)
        {
            //条件筛选
            return this.findBdCategories(fId, fOrgunitId, ConstData.CATEGORY_PROD_PRICE_TYPE, fName, fNumber, fRemark, null, isDesc, start, limit, out totalCount);
        }

        /// <summary>
        /// An FId that is null or equal to ConstData.EMPTY_STRING means create; any other value
        /// means update an existing active row. On success the result holds a one-element list with
        /// the row's id. On failure it holds a message and no data, and nothing is saved.
        /// </summary>
        public DAOResult<string> saveOrUpdateBdCategory(BdCategory category)
        {
            String generateId = null;
            //如果是新建类别，id为空则生成新id
            if (category.FId == null || ConstData.EMPTY_STRING == category.FId)
            {
                if (category.FOrgunitId == null || ConstData.EMPTY_STRING == category.FOrgunitId)
                {
                    return new DAOResult<string>(false, "公司的Id信息为空，无法保存", null);
                }

                IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();
                // The company must exist before a category can be attached to it. The save is
                // refused if the lookup returns no orgunit.
                List<BdOrgunit> orgunitList = orgunitDao.findOrgunit(category.FOrgunitId, null, null, 0, 1).resultSet;

                if (orgunitList.Count <= 0)
                {
                    return new DAOResult<string>(false, "该商家ID不存在，保存失败", null);

                }

                // A name is a duplicate only among active categories of the same company. Inactive
                // rows and other companies' rows are ignored.
                List<BdCategory> sameCategoryList = (
                               from cate in dbEntities.BdCategory where cate.FName.Equals(category.FName) && cate.FOrgunitId.Equals(category.FOrgunitId) && cate.FStatus.Equals(ConstData.CATEGORY_STATUS_YES) select cate
                               ).ToList();

                if (sameCategoryList.Count > 0)
                {
                    return new DAOResult<string>(false, "该规格存在，保存失败", null);
                }
                //生成id
                category.FId = Comm.Utils.GuidUtils.getGuid();
                //记录最终生成的id
                generateId = category.FId;
                category.FStatus = ConstData.CATEGORY_STATUS_YES;
                //添加新记录
                dbEntities.BdCategory.AddObject(category);

            }
            //如果不为空，可能为更新也可能为新建
            else
            {
                int totalCount = 0;
                // This finds the stored row through findBdCategories with an active-status filter
                // and a one-row page. Inactive rows are never found, so updating one fails with
                // the not-found message below.
                DAOResult<BdCategory> typeResult = this.findBdCategories(category.FId, null, null, null, null, null, ConstData.CATEGORY_STATUS_YES, false, 0, 1, out totalCount);


                IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();
                // Unlike the create path, there is no check that FOrgunitId is set before the
                // company lookup.
                List<BdOrgunit> orgunitList = orgunitDao.findOrgunit(category.FOrgunitId, null, null, 0, 1).resultSet;

                if (orgunitList.Count <= 0)
                {
                    return new DAOResult<string>(false, "该商家ID不存在，保存失败", null);

                }

                // As on the create path, only active categories of the same company count, so an
                // inactive category with the same name does not block the update.
                List<BdCategory> sameCategoryList = (
                            from cate in dbEntities.BdCategory where cate.FName.Equals(category.FName) && cate.FOrgunitId.Equals(category.FOrgunitId) && cate.FStatus.Equals(ConstData.CATEGORY_STATUS_YES) select cate
                            ).ToList();
                if (sameCategoryList.Count > 0)
                {
                    //查到对象，和本身不是同一个对象
                    BdCategory sameCategory = sameCategoryList.First();
                    // A same-name match is allowed when it is the row being updated. This lets a
                    // category be saved again without renaming it.
                    if (sameCategory.FId != category.FId)
                    {
                        return new DAOResult<string>(false, "该规格存在，保存失败", null);

                    }
                }

                //类别Id存在 
                //理论上 typeResult不可能为null
                BdCategory cateRecordInDB = null;
                if (typeResult.result && typeResult.resultSet.Count > 0)
                {
                    // The row came from dbEntities, so it is tracked. Changing its properties is
                    // enough for SaveChanges to write them.
                    cateRecordInDB = typeResult.resultSet.First();
                    // Only these fields are copied from the incoming object. FType and any fields
                    // not listed here keep their stored values.
                    cateRecordInDB.FName = category.FName;
                    cateRecordInDB.FNumber = category.FNumber;
                    cateRecordInDB.FModifyTime = category.FModifyTime;
                    cateRecordInDB.FModifierId = category.FModifierId;
                    cateRecordInDB.FOrder = category.FOrder;
                    cateRecordInDB.FRemark = category.FRemark;
                    cateRecordInDB.FOrgunitId = category.FOrgunitId;
                    cateRecordInDB.FStatus = ConstData.CATEGORY_STATUS_YES;
                    //记录最终生成的id
                    generateId = cateRecordInDB.FId;
                }
                else
                {
                    return new DAOResult<string>(false, "该记录在数据库中不存在，无法保存", null);
                }
            }
            // One SaveChanges call persists either the added object or the edited tracked row.
            dbEntities.SaveChanges();
            List<string> returnId = new List<string>();
            returnId.Add(generateId);
            return new DAOResult<string>(true, null, returnId);
        }


        /// <summary>
        /// 删除类别：把有效的类别置为无效（CATEGORY_STATUS_NO），列表和新建的重名检查就不再算它
        /// </summary>
        public DAOResult<BdCategory> deleteProdCategory(string fId)
        {
            // Only active rows are matched. Deleting the same id a second time therefore returns
            // the not-found message.
            BdCategory category = dbEntities.BdCategory.FirstOrDefault(c => c.FId == fId && c.FStatus == ConstData.CATEGORY_STATUS_YES);
            if (category == null)
            {
                return new DAOResult<BdCategory>(false, "该记录在数据库中不存在，无法删除", null);
            }
            category.FStatus = ConstData.CATEGORY_STATUS_NO;
            dbEntities.SaveChanges();
            return new DAOResult<BdCategory>(true, null, new List<BdCategory> { category });
        }

        public List<BdCategory> QueryCategoryListByFType(string FType)
        {
            // There is no status filter, so inactive categories are included. Results are sorted
            // by FOrder.
            List<BdCategory> categoryList = (from bc in dbEntities.BdCategory where bc.FType == FType orderby bc.FOrder select bc).ToList();
            return categoryList;
        }

        public string QueryCategoryFIdByFTypeAndFNumber(string FType, string FNumber)
        {
            // This is an exact match on type and number with no status filter and no ordering. If
            // several rows match, whichever the database returns first wins.
            List<string> fIds = (from bc in dbEntities.BdCategory where (bc.FType == FType && bc.FNumber == FNumber) select bc.FId).ToList();

            if (null != fIds && fIds.Count > 0)
            {
                return fIds.First();
            }
            else
            {
                // When nothing matches, the method returns the empty string literal, not null.
                return "";
            }
        }

        public BdCategory getCategoryByFId(string FId)
        {
            BdCategory item = null;
            // This is an exact id match with no status filter. The method returns null when no row
            // has this id.
            List<BdCategory> categorys = (from ba in dbEntities.BdCategory where ba.FId == FId select ba).ToList();
            if (null != categorys && categorys.Count > 0) item = categorys.First();
            return item;
        }
        public BdCategory getCategory(string FName, string FType)
        {
            BdCategory item = null;
            // This is an exact match on name and type, and inactive rows count too. The method
            // returns null when nothing matches, and the first row returned when several do.
            List<BdCategory> categorys = (from ba in dbEntities.BdCategory where ba.FName == FName && ba.FType == FType select ba).ToList();
            if (null != categorys && categorys.Count > 0) item = categorys.First();
            return item;
        }
    }
}
