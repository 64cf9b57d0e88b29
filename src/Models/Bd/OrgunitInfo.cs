/*
 * Holds FID and FName as private auto-properties, so code outside OrgunitInfo can neither read nor
 * set them.
 */
using System.ComponentModel.DataAnnotations;

namespace LanleRel.Models.Bd
{
    public class OrgunitInfo
    {
        private string FID
        {
            get;
            set;
        }

        private string FName
        {
            get;
            set;
        }

    }
}
