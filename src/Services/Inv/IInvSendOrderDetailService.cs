using System.Collections.Generic;
using LanleRel.Models;

namespace LanleRel.Services.Inv
{
    /// <summary>
    /// Internal. It mirrors IInvSendOrderDetailDao member for member, with the same entity
    /// arguments and the same lookups. Add, delete and update return nothing, and there is no Save
    /// member, so callers get no result or id back from a write.
    /// </summary>
    interface IInvSendOrderDetailService
    {
        /// <summary>
        /// 保存库存领料单详情
        /// </summary>
        /// <param name="sendOrderDetail">领料单详情对象</param>
        void addSendOrderDetail(InvSendOrderDetail sendOrderDetail);
        /// <summary>
        /// 删除库存领料单详情
        /// </summary>
        /// <param name="sendOrderDetail">领料单详情对象</param>
        void delSendOrderDetail(InvSendOrderDetail sendOrderDetail);
        /// <summary>
        /// 更新库存领料单详情
        /// </summary>
        /// <param name="sendOrderDetail">领料单详情对象</param>
        void updateSendOrderDetail(InvSendOrderDetail sendOrderDetail);
        /// <summary>
        /// 根据Id获取一个领料单详情
        /// </summary>
        /// <param name="FId">领料单详情Id</param>
        /// <returns>领料单详情对象</returns>
        InvSendOrderDetail getSendOrderDetailByFId(string FId);
        /// <summary>
        /// 根据领料单Id获取一个领料单详情列表
        /// </summary>
        List<InvSendOrderDetail> getSendOrderDetailListByFParentId(string FParentId);
        /// <summary>
        /// 获取领料单详情列表
        /// </summary>
        /// <returns>领料单详情列表</returns>
        List<InvSendOrderDetail> getSendOrderDetailList();
    }
}
