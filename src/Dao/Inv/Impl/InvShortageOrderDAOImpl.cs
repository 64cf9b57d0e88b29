/*
 * Reads and updates shortage orders and their detail lines through one LanleRelEntities context
 * held by each instance. The paged queries turn the PagingParams filters Hashtable into
 * predicates, count every match into totalCount, and then return one page. The update methods load
 * tracked entities, check the related records, change fields and call SaveChanges. On some
 * failures they refresh an entity from the store so its pending edits are dropped.
 * addShortageOrder only stages an insert, and Save must then be called on the same instance to
 * write it.
 */
using LanleRel.Comm;
using LanleRel.Comm.DB;
using LanleRel.Comm.Utils;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Text;

namespace LanleRel.Dao.Inv.Impl
{
    public class InvShortageOrderDAOImpl : IInvShortageOrderDAO
    {
        /// <summary>
        /// 分页查询所有欠货单
        /// </summary>
        /// <param name="paggingParams"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public DAOResult<InvShortageOrder> QueryShortageOrderPaggingByParam(PagingParams paggingParams, out int totalCount)
        {
                Hashtable filters = paggingParams.filters;

                // whereSb collects Entity SQL fragments that each end in "and ", and parames holds
                // the named parameters those fragments refer to, in the same order.
                List<ObjectParameter> parames = new List<ObjectParameter>();
                StringBuilder whereSb = new StringBuilder();

                // A filter is skipped when its key is absent, because the Hashtable indexer
                // returns null, or when its value is an empty string.
                if (filters["FCustomerIdParam"] != null && !filters["FCustomerIdParam"].ToString().Equals(""))
                {
                    whereSb.Append("it.FCustomerId = @FCustomerIdParam and ");
                    ObjectParameter param = new ObjectParameter("FCustomerIdParam", filters["FCustomerIdParam"].ToString());
                    parames.Add(param);
                }

                if (filters["FSendOrderNumParam"] != null && !filters["FSendOrderNumParam"].ToString().Equals(""))
                {
                    whereSb.Append("it.FSendOrderNumber like @FSendOrderNumParam and ");
                    // The value is wrapped in % for a substring match, so "123" matches a send
                    // order number such as "A1234".
                    ObjectParameter param = new ObjectParameter("FSendOrderNumParam", "%"+filters["FSendOrderNumParam"].ToString()+"%");
                    parames.Add(param);
                }

                // The date range applies only when FBillDateFrom is given, so an FBillDateTo given
                // on its own is ignored.
                if (filters["FBillDateFrom"] != null && !filters["FBillDateFrom"].ToString().Equals(""))
                {
                    whereSb.Append("it.FBillDate between @FBillDateFrom and @FBillDateTo and ");
                    ObjectParameter param = new ObjectParameter("FBillDateFrom", DateUtils.ParseStringToDateTime(filters["FBillDateFrom"].ToString()));
                    parames.Add(param);
                    
                    string strFBillDateTo = "";
                    if (filters["FBillDateTo"] != null && !filters["FBillDateTo"].ToString().Equals(""))
                    {
                        strFBillDateTo = filters["FBillDateTo"].ToString();
                    }
                    else
                    {
                        // A missing end date defaults to the current time; it is formatted as a
                        // string and then parsed back through DateUtils.
                        strFBillDateTo = DateUtils.GetCurDateFormat("yyyy/MM/dd HH:mm:ss");
                    }
                    ObjectParameter paramFBillDateTo = new ObjectParameter("FBillDateTo", DateUtils.ParseStringToDateTime(strFBillDateTo));
                    parames.Add(paramFBillDateTo);
                }

                if (filters["FStatusIdParam"] != null && !filters["FStatusIdParam"].ToString().Equals(""))
                {
                    whereSb.Append("it.FStatus=@FStatusIdParam and ");
                    ObjectParameter param = new ObjectParameter("FStatusIdParam", filters["FStatusIdParam"].ToString());
                    parames.Add(param);
                }

                if (filters["FProductIdParam"] != null && !filters["FProductIdParam"].ToString().Equals(""))
                {
                    var prodId = filters["FProductIdParam"].ToString();
                    // The product filter first collects the parent ids of every detail row for
                    // that product, then limits orders to that id set.
                    var sfIds = dbEntities.InvShortageOrderDetail.Where(shortageDetail => shortageDetail.FProductId.Equals(prodId)).Select(shortageDetail => shortageDetail.FParentId).ToList();
                    var ids="{";
                    foreach (string parentId  in sfIds)
                    {
                        // Doubling single quotes keeps each id a single string literal, and a null
                        // id becomes ''.
                        ids += "'"+(parentId ?? "").Replace("'", "''")+"',";
                    }
                    // This drops the trailing comma, so ids A and B build {'A','B'}.
                    if(ids.Contains(",")){
                        ids=ids.Substring(0,ids.Length-1);
                    }
                    ids += "}";
                    // When no detail matches, the set becomes {''} instead of an empty literal, so
                    // only an order whose FId is empty could match.
                    if(sfIds.Count==0){
                       ids="{''}";
                    }
                    whereSb.Append(" it.FId in " + ids+ " and ");
                }
                
                // "1=1" closes the trailing "and " left by the last fragment; with no filters the
                // whole clause is just "1=1".
                whereSb.Append("1=1");
                
            StringBuilder orderBysb = new StringBuilder();
            orderBysb.Append("it.FModifyTime asc");

            // The list is copied into an array for the Where overload that takes an Entity SQL
            // string and ObjectParameter values, where "it" names the current row.
            ObjectParameter[] p = new ObjectParameter[parames.Count];
            int n = 0;
            foreach (var parame in parames)
            {
                p[n] = parame;
                n++;
            }

            // Ordering by modify time is applied before Skip and Take, so each page is cut from
            // one fixed order.
            var shortageOrders = dbEntities.InvShortageOrder.Where(whereSb.ToString(), p).OrderBy(orderBysb.ToString());

            // Count runs as its own query over the full filter, so totalCount ignores paging.
            totalCount = shortageOrders.Count();

            // Start is the offset and Limit is the page size; Start 20 with Limit 10 returns rows
            // 21 to 30.
            var list = shortageOrders.Skip(paggingParams.Start).Take(paggingParams.Limit).ToList();
            var result = new DAOResult<InvShortageOrder>(true, "", list);
            return result;
        }

        /// <summary>
        /// 修改缺货单装状态
        /// </summary>
        /// <param name="fId"></param>
        /// <param name="modifierId"></param>
        /// <param name="statusID"></param>
        /// <returns></returns>
        public DAOResult<string> updateShortageOrderStatus(string fId, string modifierId, string statusID)
        {
            InvShortageOrder shortageOrder = null;
            var sOrderss = from shortageOrd in dbEntities.InvShortageOrder
                           where shortageOrd.FId == fId
                           select shortageOrd;

            var ss = sOrderss.ToList();
            // An unknown order returns a failure with null data before anything is changed.
            if (ss.Count <= 0)
            {
                return new DAOResult<string>(false, "该欠货单不存在，无法修改状态。", null);
            }

            shortageOrder = ss.First();

            // 业务员
            IBdAccountDao accountDao = new BdAccountDaoImpl();
            // The modifier must exist as an account, and this is checked before any field on the
            // order is touched.
            var modifierAccount = accountDao.GetAccountByFId(modifierId);
            if (null == modifierAccount)
            {
                return new DAOResult<string>(false, "该用户不存在，无法修改状态。", null);
            }
            shortageOrder.FModifierId = modifierId;
            shortageOrder.FModifyTime = DateTime.Now;

            // 状态
            IBdCategoryDao iBdCategoryDao = new BdCategoryDaoImpl();
            var statusCategory = iBdCategoryDao.getCategoryByFId(statusID);
            if (null == statusCategory)
            {
                // The modifier fields set above are already pending on the shared context;
                // refreshing with StoreWins discards them, so a later SaveChanges on this instance
                // will not write them.
                dbEntities.Refresh(RefreshMode.StoreWins, shortageOrder);
                return new DAOResult<string>(false, "该状态Id不存在，无法修改状态。", null);
            }
            shortageOrder.FStatus = statusID;

            dbEntities.SaveChanges();

            var ids = new List<string>();
            ids.Add(shortageOrder.FId);

            // On success the data list holds only the id of the updated order.
            return new DAOResult<string>(true, "", ids);
        }

        /// <summary>
        /// 查询缺货详情
        /// </summary>
        /// <param name="paggingParams"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public DAOResult<InvShortageOrderDetail> QueryShortageOrderDetailPaggingByParam(PagingParams paggingParams, out int totalCount)
        {
            Hashtable filters = paggingParams.filters;

            // The predicate starts as always-true so filters can be joined with And; without Fid,
            // every detail row is counted and paged.
            System.Linq.Expressions.Expression<Func<InvShortageOrderDetail, bool>> predicate = PredicateExtensions.True<InvShortageOrderDetail>();

            // 缺货单Id
            if (filters["Fid"] != null && !ConstData.EMPTY_STRING.Equals(filters["Fid"].ToString()))
            {
                string fId = filters["Fid"].ToString();

                predicate = predicate.And(orderDetail => orderDetail.FParentId.Equals(fId));
            }

            var result = dbEntities.InvShortageOrderDetail.Where(predicate);
            
            totalCount = result.Count();
            
            // Rows are ordered by product id, descending, before Skip and Take so paging has a
            // fixed order.
            var list = result.OrderByDescending(orderDetail => orderDetail.FProductId).Skip(paggingParams.Start).Take(paggingParams.Limit).ToList();

            return new DAOResult<InvShortageOrderDetail>(true, "", list);
        }

        /// <summary>
        /// 修改缺货单详情
        /// </summary>
        /// <param name="fId"></param>
        /// <param name="fParentId"></param>
        /// <param name="returnNum"></param>
        /// <param name="modifierId"></param>
        /// <returns></returns>
        public DAOResult<string> UpdateShortageOrderDetail(string fId, string fParentId, string returnNum, string modifierId)
        {
                // 查询缺货单是否存在
                InvShortageOrder shortageOrder = null;
                // The parent order must exist because its status and modifier fields are updated
                // at the end.
                var sOrderss = from shortageOrd in dbEntities.InvShortageOrder
                    where shortageOrd.FId == fParentId
                    select shortageOrd;

                var ss = sOrderss.ToList();
                if (ss.Count <= 0)
                {
                    return new DAOResult<string>(false, "该缺货单详情所属的缺货单不存在，无法修改。", null);
                }

                shortageOrder = ss.First();

                // 查询缺货单详情是否存在
                InvShortageOrderDetail sOrderDetail = null;
                var sOrderDetailss = from orderDetail in dbEntities.InvShortageOrderDetail
                            where orderDetail.FId .Equals(fId)
                            select orderDetail;

                var sdd = sOrderDetailss.ToList();
                if (sdd.Count <= 0)
                {
                    return new DAOResult<string>(false, "该缺货单详情不存在，无法修改。", null);
                }

                sOrderDetail = sdd.First();

                // 检查归还数量是否小于缺货数量
                if (sOrderDetail.FNumber < long.Parse(returnNum))
                {
                    return new DAOResult<string>(false, "归还数量大于缺货数量，无法修改。", null);
                }
                // The new return number is set on the tracked detail but is written only by the
                // SaveChanges below.
                sOrderDetail.FReturnNumber = long.Parse(returnNum);

                // 检查该缺货单下所有的缺货详情是否都已归还，若都已归还则修改缺货单状态为已归还
                var sOrderDetailAll = from orderDetail in dbEntities.InvShortageOrderDetail
                            where orderDetail.FParentId .Equals( fParentId)
                            select orderDetail;
                // This loads every detail of the same parent to decide whether the whole order is
                // now fully returned.
                var sdda = sOrderDetailAll.ToList();


                bool returnAll = true;
                foreach (InvShortageOrderDetail detail in sdda)
                {
                    // The edited detail is judged by the new returnNum, and every other detail by
                    // its stored numbers. With another detail at 5 of 5 and this one at 3 with
                    // returnNum 3, returnAll stays true; returnNum 2 makes it false.
                    if (detail.FId.Equals(fId))
                    {
                        if (sOrderDetail.FNumber > long.Parse(returnNum))
                        {
                            returnAll = false;
                            break;
                        }
                    }
                    else if (detail.FNumber > detail.FReturnNumber)
                    {
                        returnAll = false;
                        break;
                    }
                }

                if (returnAll)
                {
                    // 缺货单 - 已归还
                    String statusId = null;
                    // The target status is the category in the order's own org unit whose type and
                    // name match the shortage status constants.
                    var statusCate = from statCate in dbEntities.BdCategory
                                where (statCate.FOrgunitId == shortageOrder.FOrgunitId && statCate.FType.Equals(ConstData.CATEGORY_INV_SHORTAGE_STATUS_TYPE) && statCate.FName.Equals(ConstData.CATEGORY_INV_SHORTAGE_STATUS_INVALID))
                                select statCate;
                    var lstStatusCategory = statusCate.ToList();
                    if (lstStatusCategory.Count <= 0)
                    {
                        // Without that category, the refresh discards the new return number so
                        // that nothing pending is left on the context.
                        dbEntities.Refresh(RefreshMode.StoreWins, sOrderDetail);
                        return new DAOResult<string>(false, "缺货单状态信息，无法修改。", null);
                    }
                    statusId = lstStatusCategory.First().FId;

                    shortageOrder.FStatus = statusId;
                }

                // The modifier and time are set whether or not the status changed, so every
                // successful edit touches the order.
                shortageOrder.FModifierId = modifierId;
                shortageOrder.FModifyTime = DateTime.Now;

                // One SaveChanges writes the detail's return number and the order's changes
                // together.
                dbEntities.SaveChanges();

                var ids = new List<string>();
                ids.Add(shortageOrder.FId);

                return new DAOResult<string>(true, "", ids);
        }

        /// <summary>
        /// 实体对象
        /// </summary>
        private LanleRelEntities dbEntities = new LanleRelEntities();

         /// <summary>
        /// 插入缺货单对象
        /// </summary>
        public void addShortageOrder(InvShortageOrder shortageOrder)
        {
            // The order is only added to the context as a new object; nothing reaches the database
            // until Save is called on this instance.
            dbEntities.InvShortageOrder.AddObject(shortageOrder);
        }
        
        /// <summary>
        /// 提交数据持久化
        /// </summary>
        public void Save()
        {
            // This commits every pending change tracked by this instance's context, including any
            // left by the other methods.
            dbEntities.SaveChanges();
        }

        /// <summary>
        /// 根据ID获得对象
        /// </summary>
        public InvShortageOrder GetShortageOrderByFId(string FId)
        {
            // FirstOrDefault returns null when no order has this id.
            var shortageOrder = dbEntities.InvShortageOrder.FirstOrDefault(ro => ro.FId == FId);
            return shortageOrder;
        }
    }
}
