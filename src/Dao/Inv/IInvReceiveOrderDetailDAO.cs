/*
 * Internal data-access contract that lists the detail rows of one receive order, whose FId is
 * passed as FParentId.
 */
using System.Collections.Generic;
using LanleRel.Models;

namespace LanleRel.Dao.Inv
{
    interface IInvReceiveOrderDetailDAO
    {
        /// <summary>
        /// 查询收货单详情
        /// </summary>
        /// <param name="FParentId">收货单FID</param>
        List<InvReceiveOrderDetail> GetReceiveOrderDetailListByFParentId(string FParentId);
    }
}
