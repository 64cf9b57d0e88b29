using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;
using LanleRel.Models.Inv;

namespace LanleRel.Services.Inv
{
    /// <summary>
    /// 收货单服务接口
    /// </summary>
    interface IInvReceiveOrderService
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
        /// 添加收货单
        /// </summary>
        /// <param name="receiveOrderView">收货单</param>
        /// <param name="currAccountFId">操作人员ID</param>
        /// <param name="FId">收货单ID</param>
        void AddReceiveOrder(InvReceiveOrderView receiveOrderView, string currAccountFId, out string FId);

        /// <summary>
        /// 修改收货单
        /// </summary>
        /// <param name="receiveOrderView">收货单</param>
        /// <param name="currAccountFId">操作人员ID</param>
        void ModifyReceiveOrder(InvReceiveOrderView receiveOrderView, string currAccountFId);

        /// <summary>
        /// 删除实体
        /// </summary>
        void DeleteReceiveOrder(string FId);

        /// <summary>
        /// 查询收货单详情
        /// </summary>
        /// <param name="FParentId">收货单FID</param>
        List<InvReceiveOrderDetail> GetReceiveOrderDetailListByFParentId(string FParentId);

        /// <summary>
        /// 审核收货单
        /// </summary>
        /// <param name="FId">收货单FID</param>
        /// <param name="currAccountFId">审核人员ID</param>
        void ApproveReceiveOrder(string FId, string currAccountFId);

        /// <summary>
        /// 收货单取消审核
        /// </summary>
        /// <param name="FId">收货单ID</param>
        /// <param name="currAccountFId">操作人员ID</param>
        void UnApproveReceiveOrder(string FId, string currAccountFId);
    }
}
