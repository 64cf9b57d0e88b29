/*
 * Carries one receive order and its detail lines as plain properties for a view. Every header
 * value, including dates, user ids and status, is held as a string, so any parsing or formatting
 * is up to the code that fills or reads it. The class does no checking and has no behaviour beyond
 * get and set.
 */
using System.Web;

namespace LanleRel.Models.Inv
{
    public class InvReceiveOrderView
    {
        /// <summary>
        /// All fields start as null until a caller sets them, so readers must allow for missing
        /// values.
        /// </summary>
        private string fId;
        private string fNumber;
        /// <summary>
        /// Bill date and the timestamps below are strings, so no date format is enforced here.
        /// </summary>
        private string fBillDate;
        private string fCreateTime;
        private string fCreatorId;
        private string fModifyTime;
        private string fModifierId;
        private string fApproveTime;
        private string fApproverId;
        private string fStatus;
        private string fRemark;
        /// <summary>
        /// Starts null, not as an empty array, until a caller assigns the detail lines.
        /// </summary>
        private InvReceiveOrderDetailView[] fDetails;
        #region Public Properties
        public string FId
        {
            get { return fId; }
            set { fId = value; }
        }
        public string FNumber
        {
            get { return fNumber; }
            set { fNumber = value; }
        }
        public string FBillDate
        {
            get { return fBillDate; }
            set { fBillDate = value; }
        }
        public string FCreateTime
        {
            get { return fCreateTime; }
            set { fCreateTime = value; }
        }
        public string FCreatorId
        {
            get { return fCreatorId; }
            set { fCreatorId = value; }
        }
        public string FModifyTime
        {
            get { return fModifyTime; }
            set { fModifyTime = value; }
        }
        public string FModifierId
        {
            get { return fModifierId; }
            set { fModifierId = value; }
        }
        public string FApproveTime
        {
            get { return fApproveTime; }
            set { fApproveTime = value; }
        }
        public string FApproverId
        {
            get { return fApproverId; }
            set { fApproverId = value; }
        }
        public string FStatus
        {
            get { return fStatus; }
            set { fStatus = value; }
        }
        public string FRemark
        {
            get { return fRemark; }
            set { fRemark = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so changing its elements changes the lines
        /// held by this object.
        /// </summary>
        public InvReceiveOrderDetailView[] FDetails
        {
            get { return fDetails; }
            set { fDetails = value; }
        }
        #endregion
    }
}
