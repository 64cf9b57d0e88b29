using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;

namespace LanleRel.Dao.Inv
{
    /// <summary>
    /// Internal. This follows the same shape as IBdAccountDao: a paged query through PagingParams
    /// with totalCount, Add and Delete on entities, and a separate Save. Detail rows are read
    /// through IInvReceiveOrderDetailDAO.
    /// </summary>
    interface IInvReceiveOrderDAO
    {
        /// <summary>
        /// 根据分页参数查询
        /// </summary>
        /// <param name="paggingParams">分页参数及其他参数</param>
        /// <param name="totalCount">返回总条数</param>
        /// <returns>返回分页后的List</returns>
        List<InvReceiveOrder> QueryReceiveOrderPaggingByParam(PagingParams paggingParams, out int totalCount);
        /// <summary>
        /// 根据Fd查询实体
        /// </summary>
        InvReceiveOrder GetReceiveOrderByFId(string FId);
        /// <summary>
        /// 添加实体
        /// </summary>
        void AddReceiveOrder(InvReceiveOrder receiveOrder);
        /// <summary>
        /// 删除实体
        /// </summary>
        void DeleteReceiveOrder(InvReceiveOrder receiveOrder);
        /// <summary>
        /// 保存实体
        /// </summary> 
        void Save();
    }
}
