namespace LanleRel.Models.Bd
{
    /// <summary>
    /// Account as the accounts page shows and edits it.
    /// </summary>
    public class BdAccountView
    {
        public string FId { get; set; }
        public string FAccount { get; set; }
        public string FPassword { get; set; }
        public string FRePassword { get; set; }
        public string FRoleId { get; set; }
        public string FStatusId { get; set; }
    }
}
