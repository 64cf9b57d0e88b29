using System;
using System.Collections;

namespace LanleRel.Models.Bd
{
    /// <summary>
    /// Product view holding the retail, wholesale and other prices as separate string properties, so
    /// each price type can be bound as its own column.
    /// </summary>
    public class LCProductInfo : ProductInfo
    {
        /// <summary>
        /// 零售价格
        /// </summary>
        private String productPrice1;
        /// <summary>
        /// 批发价格
        /// </summary>
        private String productPrice2;
        /// <summary>
        /// 其他价格
        /// </summary>
        private String productPrice3;

        public LCProductInfo()
        {
            
        }

        /// <summary>
        /// Copies every shared field from the source product, then picks the three type prices out of
        /// its price table.
        /// </summary>
        public LCProductInfo(ProductInfo prodInfo)
        {
            this.ProductId = prodInfo.ProductId;
            this.ProductName = prodInfo.ProductName;
            this.ProductNumber = prodInfo.ProductNumber;
            this.ProductUnitId = prodInfo.ProductUnitId;
            this.ProductUnitName = prodInfo.ProductUnitName;
            this.ProductModelId = prodInfo.ProductModelId;
            this.ProductModelName = prodInfo.ProductModelName;
            this.ProductQty = prodInfo.ProductQty;
            this.ProductRemark = prodInfo.ProductRemark;
            this.ProductStatusId = prodInfo.ProductStatusId;
            this.ProductStatus = prodInfo.ProductStatus;
            this.ProductOrgId = prodInfo.ProductOrgId;
            this.ProductOrgName = prodInfo.ProductOrgName;
            this.LastModeifyTime = prodInfo.LastModeifyTime;
            // Each price entry is matched by key against the three price type constants; entries
            // with any other key are ignored, and a type with no entry keeps a null price.
            foreach (DictionaryEntry d in prodInfo.prices)
            {
                if (d.Key.Equals(Comm.ConstData.CATEGORY_PROD_PRICE_LC_TYPE1))
                {
                    // The price value is stored as text via ToString, so a null value in the table
                    // would throw here.
                    this.ProductPrice1 = d.Value.ToString();
                }
                else if (d.Key.Equals(Comm.ConstData.CATEGORY_PROD_PRICE_LC_TYPE2))
                {
                    this.ProductPrice2 = d.Value.ToString();
                }
                else if (d.Key.Equals(Comm.ConstData.CATEGORY_PROD_PRICE_LC_TYPE3))
                {
                    this.ProductPrice3 = d.Value.ToString();
                }
                else
                {

                }
            }
        }

        public String ProductPrice1
        {
            get { return productPrice1; }
            set { productPrice1 = value; }
        }

        public String ProductPrice2
        {
            get { return productPrice2; }
            set { productPrice2 = value; }
        }

        public String ProductPrice3
        {
            get { return productPrice3; }
            set { productPrice3 = value; }
        }
    }
}
