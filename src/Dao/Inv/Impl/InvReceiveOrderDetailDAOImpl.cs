/*
 * Loads every receive-order detail row whose FParentId equals the given value, as a list read from
 * the DAO's own entity context.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Data.Entity.Core.Objects;
using LanleRel.Comm;
using LanleRel.Models;
using LanleRel.Models.Inv;
namespace LanleRel.Dao.Inv.Impl
{
    public class InvReceiveOrderDetailDAOImpl : IInvReceiveOrderDetailDAO
    {
        private LanleRelEntities dbEntities = new LanleRelEntities();
        public List<InvReceiveOrderDetail> GetReceiveOrderDetailListByFParentId(string FParentId)
        {
            // ToList runs the query right away; an id with no details yields an empty list, not
            // null.
            List<InvReceiveOrderDetail> invReceiveOrderDetailList =
                                    dbEntities.InvReceiveOrderDetail.Where(s => s.FParentId == FParentId).ToList();
            return invReceiveOrderDetailList;
        }

    }
}
