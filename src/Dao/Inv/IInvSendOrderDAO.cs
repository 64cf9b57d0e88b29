using System.Collections.Generic;
using LanleRel.Models;

namespace LanleRel.Dao.Inv
{
    /// <summary>
    /// Internal. There are two getSendOrderList overloads: one with no arguments, and one filtering
    /// by start time, end time, customer id and order number. All four filters are strings, so
    /// their format is not fixed by the signature. Writes take whole entities, and Save is a
    /// separate call.
    /// </summary>
    interface IInvSendOrderDao
    {
        /// <summary>
        /// 保存库存领料单
        /// </summary>
        /// <param name="sendOrder">领料单对象</param>
        void addSendOrder(InvSendOrder sendOrder);
        /// <summary>
        /// 删除库存领料单
        /// </summary>
        /// <param name="sendOrder">领料单对象</param>
        void delSendOrder(InvSendOrder sendOrder);
        /// <summary>
        /// 更新库存领料单
        /// </summary>
        /// <param name="sendOrder">领料单对象</param>
        void updateSendOrder(InvSendOrder sendOrder);
        /// <summary>
        /// 根据Id获取一个领料单
        /// </summary>
        /// <param name="FId">领料单Id</param>
        /// <returns>领料单对象</returns>
        InvSendOrder getSendOrderByFId(string FId);
        /// <summary>
        /// 获取领料单列表
        /// </summary>
        /// <returns>领料单列表</returns>
        List<InvSendOrder> getSendOrderList();
        /// <summary>
        /// 根据条件筛选领料单
        /// </summary>
        /// <param name="FStartTime">查询开始时间</param>
        /// <param name="FEndTime">查询结束时间</param>
        /// <param name="FCustomerID">查询客户Id</param>
        /// <param name="FOrderNumber">查询领料单号</param>
        List<InvSendOrder> getSendOrderList(string FStartTime, string FEndTime, string FCustomerID, string FOrderNumber);
        /// <summary>
        /// 保存
        /// </summary>
        void Save();
    }
}
