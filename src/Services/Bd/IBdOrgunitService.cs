using LanleRel.Models;

namespace LanleRel.Services.Bd
{
    /// <summary>
    /// 区分机构服务接口
    /// </summary>
    interface IBdOrgunitService
    {
        /// <summary>
        /// 通过名称查ID
        /// </summary>
        /// <param name="fOrgunitName">机构名称</param>
        /// <returns>机构ID</returns>
        string findOrgunitId(string fOrgunitName);
    }
}
