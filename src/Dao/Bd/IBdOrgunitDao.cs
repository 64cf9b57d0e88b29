using LanleRel.Models;
using LanleRel.Comm;

namespace LanleRel.Dao.Bd
{
    /// <summary>
    /// Internal. findOrgunit pages with start and limit but has no totalCount output and no sort
    /// flag. findOrgunitById returns the entity itself, while the other two wrap their results in
    /// DAOResult.
    /// </summary>
    interface IBdOrgunitDao
    {
        /// <summary>
        /// 通过名称查找机构ID
        /// </summary>
        /// <param name="fOrgunitName">机构名</param>
        /// <returns>结果封装类</returns>
        DAOResult<string> findOrgunitId(string fOrgunitName);
        /// <summary>
        /// 通过条件查找机构
        /// </summary>
        /// <param name="fId">ID</param>
        /// <param name="fOrgunitName">机构名</param>
        /// <param name="fOrgunitNumber">机构编码</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">返回数量</param>
        /// <returns>结果封装类</returns>
        DAOResult<BdOrgunit> findOrgunit(string fId, string fOrgunitName, string fOrgunitNumber, int start, int limit);

        /// <summary>
        /// 通过ID查找机构
        /// </summary>
        /// <param name="fId">ID</param>
        /// <returns>机构对象</returns>
        BdOrgunit findOrgunitById(string fId);
    }
}
