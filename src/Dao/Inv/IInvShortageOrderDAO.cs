using LanleRel.Models;
using LanleRel.Comm;

namespace LanleRel.Dao.Inv
{
    /// <summary>
    /// Internal. The status id and the return quantity arrive as strings, not numbers.
    /// UpdateShortageOrderDetail needs both the detail FId and its parent FId. The queries and
    /// updates wrap results in DAOResult, while addShortageOrder and Save return nothing. Both
    /// paged queries take PagingParams and report the full count through totalCount.
    /// </summary>
    interface IInvShortageOrderDAO
    {
        /// <summary>
        /// 根据分页参数查询
        /// </summary>
        /// <param name="paggingParams">分页参数及其他参数</param>
        /// <param name="totalCount">返回总条数</param>
        /// <returns>返回分页后的List</returns>
        DAOResult<InvShortageOrder> QueryShortageOrderPaggingByParam(PagingParams paggingParams, out int totalCount);

        /// <summary>
        /// 更新缺单的状态
        /// </summary>
        /// <param name="fId">缺单Id</param>
        /// <param name="modifierId">修改人Id</param>
        /// <param name="statusID">状态Id</param>
        DAOResult<string> updateShortageOrderStatus(string fId,string modifierId,string statusID);


        /// <summary>
        /// 根据分页参数查询
        /// </summary>
        /// <param name="paggingParams">分页参数及其他参数</param>
        /// <param name="totalCount">返回总条数</param>
        /// <returns>返回分页后的List</returns>
        DAOResult<InvShortageOrderDetail> QueryShortageOrderDetailPaggingByParam(PagingParams paggingParams, out int totalCount);

        /// <summary>
        /// 更新缺单详单的退货
        /// </summary>
        /// <param name="fId">缺单详单Id</param>
        /// <param name="fParentId">缺单Id</param>
        /// <param name="returnNum">退货数量</param>
        /// <param name="modifierId">修改人Id</param>
        DAOResult<string> UpdateShortageOrderDetail(string fId, string fParentId, string returnNum, string modifierId);

        /// <summary>
        /// 产生缺单
        /// </summary>
        void addShortageOrder(InvShortageOrder shortageOrder);
        /// <summary>
        /// 保存实体
        /// </summary> 
        void Save();

        /// <summary>
        /// 根据Fd查询实体
        /// </summary>
        InvShortageOrder GetShortageOrderByFId(string FId);
    }
}
