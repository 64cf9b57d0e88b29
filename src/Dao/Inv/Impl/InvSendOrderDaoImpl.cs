/*
 * Reads and writes send order rows through an Entity Framework object context held in a field, so
 * every method on one DAO instance shares its tracked entities and pending changes. Add, delete
 * and update each call SaveChanges right away, while Save writes any changes made to entities this
 * DAO has already loaded. The filtered list builds an Entity SQL where-clause string, adding one
 * condition and one ObjectParameter for each filter that is supplied.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Text;
using LanleRel.Models;
using LanleRel.Comm;
using LanleRel.Comm.Utils;

namespace LanleRel.Dao.Inv.Impl
{
    public class InvSendOrderDaoImpl : IInvSendOrderDao
    {
        private LanleRelEntities dbEntities = new LanleRelEntities();

        public void addSendOrder(InvSendOrder sendOrder)
        {
            dbEntities.InvSendOrder.AddObject(sendOrder);
            dbEntities.SaveChanges();
        }

        public void delSendOrder(InvSendOrder sendOrder)
        {
            dbEntities.InvSendOrder.DeleteObject(sendOrder);
            dbEntities.SaveChanges();
        }

        public void updateSendOrder(InvSendOrder sendOrder)
        {
            // Only the listed fields are copied onto the stored row, so any other column keeps its
            // database value. If no row has this FId, nothing changes, but SaveChanges still runs
            // and writes any other pending changes.
            List<InvSendOrder> orderList = dbEntities.InvSendOrder.Where(ba => ba.FId == sendOrder.FId).ToList();

            foreach (InvSendOrder order in orderList)
            {
                if (order.FId.Equals(sendOrder.FId))
                {
                    order.FNumber = sendOrder.FNumber;
                    order.FName = sendOrder.FName;
                    order.FCustomerId = sendOrder.FCustomerId;
                    order.FBillDate = sendOrder.FBillDate;
                    order.FModifyTime = sendOrder.FModifyTime;
                    order.FModifierId = sendOrder.FModifierId;
                    order.FApproveTime = sendOrder.FApproveTime;
                    order.FApproverId = sendOrder.FApproverId;
                    order.FRemark = sendOrder.FRemark;  
                    order.FStatusId = sendOrder.FStatusId;
                    order.FOrgunitId = sendOrder.FOrgunitId;
                }
            }

            dbEntities.SaveChanges();
        }

        public InvSendOrder getSendOrderByFId(String FId)
        {
            InvSendOrder order = null;
            List<InvSendOrder> list = dbEntities.InvSendOrder.Where(ba => ba.FId == FId).ToList();
            // Returns the first row with a matching FId, or null when none matches.
            if (list != null && list.Count > 0) order = list.First();
            return order;
        }

        public List<InvSendOrder> getSendOrderList()
        {
            // Loads the whole table with no filter or paging.
            List<InvSendOrder> listInvSendOrder = dbEntities.InvSendOrder.ToList();
            return listInvSendOrder;
        }

        public List<InvSendOrder> getSendOrderList(String FStartTime, String FEndTime, String FCustomerID, String FOrderNumber)
        {
            StringBuilder whereClause = new StringBuilder();
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectParameter parameter = null;
            // The date range applies only when a start date is given; an end date given alone is
            // ignored.
            if (FStartTime != null && !FStartTime.Equals(""))
            {
                whereClause.Append("it.FBillDate between @FStartTime and @FEndTime and ");
                parameter = new ObjectParameter("FStartTime", DateUtils.ParseStringToDateTime(FStartTime));
                parameters.Add(parameter);
                // The upper bound is one day past the given end date, so that bill dates on the
                // end day still fall inside the inclusive BETWEEN range. With no end date, the
                // current date from DateUtils is used.
                if (FEndTime != null && !FEndTime.Equals(""))
                    parameter = new ObjectParameter("FEndTime", DateUtils.ParseStringToDateTime(FEndTime).AddDays(1));
                else
                    parameter = new ObjectParameter("FEndTime", DateUtils.GetCurDate());
                parameters.Add(parameter);
            }
            if (FCustomerID != null && !FCustomerID.Equals(""))
            {
                // Every condition ends in "and ", and the final "1=1" closes the chain, so the
                // clause stays valid with any number of filters. For example, a customer filter
                // alone gives "it.FCustomerID = @FCustomerID and 1=1".
                whereClause.Append("it.FCustomerID = @FCustomerID and ");
                parameter = new ObjectParameter("FCustomerID", FCustomerID);
                parameters.Add(parameter);
            }
            if (FOrderNumber != null && !FOrderNumber.Equals(""))
            {
                whereClause.Append("it.FNumber like @FNumber and ");
                // The order number is wrapped in % on both sides, so LIKE matches any number that
                // contains the given text.
                parameter = new ObjectParameter("FNumber", "%" + FOrderNumber + "%");
                parameters.Add(parameter);
            }
            whereClause.Append("1=1");
            
            // The collected parameters are copied into an array for the params argument of Where.
            ObjectParameter[] paraArray = new ObjectParameter[parameters.Count];
            for (int i = 0; i < parameters.Count; ++i)
            {
                paraArray[i] = parameters[i];
            }

            List<InvSendOrder> list = dbEntities.InvSendOrder.Where(whereClause.ToString(), paraArray).ToList();
            return list;
        }

        public void Save()
        {
            // Writes pending changes to entities this context tracks, for example a row from
            // getSendOrderByFId that the caller has since edited.
            dbEntities.SaveChanges();
        }
    }
}
