using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;

namespace LanleRel.Services.Bd
{
    /// <summary>
    /// 帐户信息服务接口
    /// </summary>
    public interface IBdAccountService
    {
        /// <summary>
        /// 根据分页参数查询
        /// </summary>
        /// <param name="paggingParams">分页参数及其他参数</param>
        /// <param name="totalCount">返回总条数</param>
        /// <returns>返回分页后的List</returns>
        List<BdAccount> QueryAccountPaggingByParam(PagingParams paggingParams, out int totalCount);
        /// <summary>
        /// 根据账号查询用户
        /// </summary>
        BdAccount GetAccountByFAccount(string account);
        /// <summary>
        /// 根据Fd查询用户
        /// </summary>
        BdAccount GetAccountByFId(string FId);
        /// <summary>
        /// 增加用户
        /// </summary>
        void AddAccount(BdAccount account);
        /// <summary>
        /// 修改用户
        /// </summary>
        void ModifyAccount(BdAccount account);
        /// <summary>
        /// 禁用用户
        /// </summary>
        void DeleteAccount(string FId);
        /// <summary>
        /// 更改密码
        /// </summary>
        void ChangePassword(string FId, string FPassword);
        
    }
}
