/*
 * Pairs a role's id with its name.
 */
namespace LanleRel.Models.Bd
{
    public class BdRoleView
    {
        public string FId { get; set; }
        public string FName { get; set; }
    }
}
