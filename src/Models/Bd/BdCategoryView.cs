/*
 * Carries three settable string values, FID, FName and FReMark, with no checks or logic of its
 * own.
 */
namespace LanleRel.Models.Bd
{
    public class BdCategoryView
    {
        public string FID
        {
            get;
            set;
        }
        public string FName
        {
            get;
            set;
        }
        public string FReMark { get; set; }
    }
}
