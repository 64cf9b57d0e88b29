/*
 * Reads and stages changes to InvReceiveOrder rows through one LanleRelEntities context per DAO
 * instance. The paged query builds an Entity SQL where clause from the optional filters, binding
 * their values as parameters. It then sorts, counts all matches and fetches one page. Add and
 * Delete only stage changes on the context. Nothing is written until Save calls SaveChanges, so
 * callers must call Save on the same instance afterward.
 */
using LanleRel.Comm;
using LanleRel.Comm.Utils;
using LanleRel.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanleRel.Dao.Inv.Impl
{
    public class InvReceiveOrderDAOImpl : IInvReceiveOrderDAO
    {
        /// <summary>
        /// Shared by every method, so entities loaded by GetReceiveOrderByFId are tracked here and
        /// changes staged by Add or Delete build up until Save.
        /// </summary>
        private LanleRelEntities dbEntities = new LanleRelEntities();

        //分页条件查询
        public List<InvReceiveOrder> QueryReceiveOrderPaggingByParam(PagingParams paggingParams, out int totalCount)
        {
            #region 查询条件
            Hashtable filters = paggingParams.filters;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Each condition ends with " and ", and the closing "1=1" keeps the text valid; with
            // only a status filter it reads "it.FStatusId=@FStatusId and 1=1", and with no filters
            // just "1=1".
            StringBuilder whereSB = new StringBuilder();
            //单据编号
            if (filters["FNumberParam"] != null && !filters["FNumberParam"].ToString().Equals(""))
            {
                whereSB.Append("it.FNumber like @FNumberParam and ");
                // Wrapped in % for a contains match, so "RO01" becomes "%RO01%".
                System.Data.Entity.Core.Objects.ObjectParameter parameter = new System.Data.Entity.Core.Objects.ObjectParameter("FNumberParam", "%" + filters["FNumberParam"].ToString() + "%");
                listParameter.Add(parameter);
            }
            //日期条件
            if (filters["FBillDateFrom"] != null && !filters["FBillDateFrom"].ToString().Equals(""))
            {
                // The range applies only when a start date is given; an end date on its own is
                // ignored.
                whereSB.Append("it.FBillDate between @FBillDateFrom and @FBillDateTo and ");
                System.Data.Entity.Core.Objects.ObjectParameter parameter = new System.Data.Entity.Core.Objects.ObjectParameter("FBillDateFrom", DateUtils.ParseStringToDateTime(filters["FBillDateFrom"].ToString()));
                listParameter.Add(parameter);

                string strDate = "";
                if (filters["FBillDateTo"] != null && !filters["FBillDateTo"].ToString().Equals(""))
                {
                    strDate = filters["FBillDateTo"].ToString();
                }
                else
                {
                    // With no end date, the current time is formatted and parsed back, so the
                    // range runs from the start date up to now.
                    strDate = DateUtils.GetCurDateFormat("yyyy/MM/dd HH:mm:ss");
                }
                System.Data.Entity.Core.Objects.ObjectParameter paramFBillDateTo = new System.Data.Entity.Core.Objects.ObjectParameter("FBillDateTo", DateUtils.ParseStringToDateTime(strDate));
                listParameter.Add(paramFBillDateTo);
            }
            //状态条件
            if (filters["FStatusId"] != null && !filters["FStatusId"].ToString().Equals(""))
            {
                whereSB.Append("it.FStatusId=@FStatusId and ");
                System.Data.Entity.Core.Objects.ObjectParameter parameter = new System.Data.Entity.Core.Objects.ObjectParameter("FStatusId", filters["FStatusId"].ToString());
                listParameter.Add(parameter);
            }
            whereSB.Append("1=1");
            #endregion
            //排序字段只允许标识符
            string sortField = paggingParams.Sort;
            // The sort field is pasted into the query text instead of bound as a parameter. Only
            // letters, digits, '_' and '.' are accepted; "FNumber desc", which contains a space,
            // falls back to FId.
            if (String.IsNullOrEmpty(sortField) || !sortField.All(ch => Char.IsLetterOrDigit(ch) || ch == '_' || ch == '.'))
            {
                sortField = "FId";
            }
            StringBuilder sortSB = new StringBuilder();
            sortSB.Append("it." + sortField + " " + paggingParams.Dir);

            System.Data.Entity.Core.Objects.ObjectParameter[] parameters = new System.Data.Entity.Core.Objects.ObjectParameter[listParameter.Count];
            int indexParameter = 0;
            foreach (System.Data.Entity.Core.Objects.ObjectParameter item in listParameter)
            {
                parameters[indexParameter] = item;
                indexParameter++;
            }
            System.Data.Entity.Core.Objects.ObjectQuery<InvReceiveOrder> queryReceiveOrderList = dbEntities.InvReceiveOrder.Where(whereSB.ToString(), parameters).OrderBy(sortSB.ToString());
            // Count runs as its own query over the filtered set before paging, giving the total
            // for the pager.
            totalCount = queryReceiveOrderList.Count();

            // Start is a row offset, so start 20 with limit 10 returns the 21st to 30th rows in
            // sort order.
            List<InvReceiveOrder> receiveOrderList = queryReceiveOrderList.Skip(paggingParams.Start).Take(paggingParams.Limit).ToList();
            return receiveOrderList;
        }

        //通过Id获取入库单对象
        public InvReceiveOrder GetReceiveOrderByFId(String FId)
        {
            // Returns null when no row has this FId.
            InvReceiveOrder invReceiveOrder = dbEntities.InvReceiveOrder.FirstOrDefault(ro => ro.FId == FId);
            return invReceiveOrder;
        }

        //保存入库单
        public void AddReceiveOrder(InvReceiveOrder receiveOrder)
        {
            // Only staged; the row is inserted when Save runs.
            dbEntities.InvReceiveOrder.AddObject(receiveOrder);
        }

        //删除入库单
        public void DeleteReceiveOrder(InvReceiveOrder receiveOrder)
        {
            // The entity must be tracked by this same context, for example one returned by
            // GetReceiveOrderByFId on this instance.
            dbEntities.InvReceiveOrder.DeleteObject(receiveOrder);
        }

        //保存
        public void Save()
        {
            // Commits every change staged on this instance's context at once.
            dbEntities.SaveChanges();
        }

    }
}
