using System.Collections.Generic;

namespace LanleRel.Comm
{
    /// <summary>
    /// Outcome of a DAO call: whether it succeeded, its message, and the rows it hands back (may be null).
    /// </summary>
    public class DAOResult<T>
    {
        public bool result;
        public string msg;
        public List<T> resultSet;

        public DAOResult(bool result, string msg, List<T> resultSet)
        {
            this.result = result;
            this.msg = msg;
            this.resultSet = resultSet;
        }
    }
}
