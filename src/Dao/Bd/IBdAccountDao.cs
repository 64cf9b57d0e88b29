using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;

namespace LanleRel.Dao.Bd
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to the assembly. Accounts are looked
    /// up by account name or by FId. Add and Delete take whole entities, and Save is a separate
    /// call.
    /// </summary>
    interface IBdAccountDao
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
        /// 添加实体
        /// </summary>
        void AddAccount(BdAccount account);
        /// <summary>
        /// 删除实体
        /// </summary>
        void DeleteAccount(BdAccount account);
        /// <summary>
        /// 保存实体
        /// </summary> 
        void Save();
    }
}
