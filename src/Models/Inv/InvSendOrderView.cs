namespace LanleRel.Models.Inv
{
    /// <summary>
    /// Flat view of a delivery order as the client posts it: header fields as strings, and the
    /// order's lines in FDetails (null when the client sends none).
    /// </summary>
    public class InvSendOrderView
    {
        public string FId { get; set; }
        public string FNumber { get; set; }
        public string FName { get; set; }
        public string FCustomerId { get; set; }
        public string FCustomer { get; set; }
        public string FBillDate { get; set; }
        public string FCreateTime { get; set; }
        public string FCreatorId { get; set; }
        public string FCreator { get; set; }
        public string FModifyTime { get; set; }
        public string FModifierId { get; set; }
        public string FModifier { get; set; }
        public string FApproveTime { get; set; }
        public string FApproverId { get; set; }
        public string FApprover { get; set; }
        public string FRemark { get; set; }
        public string FStatusId { get; set; }
        public string FStatus { get; set; }
        public InvSendOrderDetailView[] FDetails { get; set; }
    }
}
