/*
 * Shared string constants: account, product, customer and category status codes, the category type
 * keys used to look up categories, price type labels, document number prefixes and an org unit
 * name. Every field is public static and not const or readonly, so assigning one changes it for
 * every caller in the process. Several values repeat across groups. The receive and send order
 * statuses both use "Save" and "Approve", and the product, customer and category statuses all use
 * "Y" and "N".
 */
namespace LanleRel.Comm
{
    public class ConstData
    {
        /// <summary>
        /// Account statuses use words ("Normal", "Cancel"), while the other status pairs in this
        /// class use single letters.
        /// </summary>
        public static string ACCOUNT_STATUS_YES = "Normal";
        public static string ACCOUNT_STATUS_NO = "Cancel";

        public static string EMPTY_STRING = "";
        //类型：产品型号类型
        public static string CATEGORY_PROD_MODEL_TYPE = "ProdModelType";
        //类型：产品价格类型
        public static string CATEGORY_PROD_PRICE_TYPE = "ProdPriceType";
        //类型：产品状态类型
        public static string CATEGORY_PROD_STATUS_TYPE = "ProdStatusType";
        //类型：产品单位类型
        public static string CATEGORY_PROD_UNIT_TYPE = "ProdUnitType";
        //类型：客户状态类型
        public static string CATEGORY_CUSTOMER_STATUS_TYPE = "CustomerStatusType";

        //状态：产品的价格类型（零售）
        public static string CATEGORY_PROD_PRICE_LC_TYPE1 = "零售";
        //状态：产品的价格类型（批发）
        public static string CATEGORY_PROD_PRICE_LC_TYPE2 = "批发";
        //状态：产品的价格类型（其他）
        public static string CATEGORY_PROD_PRICE_LC_TYPE3 = "其他";

        //状态：产品(可用)
        public static string PRODUCT_STATUS_YES = "Y";
        //状态：产品(不可用)
        public static string PRODUCT_STATUS_NO = "N";
        
        /// <summary>
        /// Customer statuses hold the same "Y"/"N" values as the product statuses, so the two
        /// cannot be told apart by value alone.
        /// </summary>
        public static string CUSTOMER_STATUS_YES = "Y";
        public static string CUSTOMER_STATUS_NO = "N";

        public static string ORGUNIT_NAME_LC = "龙彩";

        /// <summary>
        /// Category availability uses the same "Y"/"N" pair. Here "Y" marks a category that can be
        /// used.
        /// </summary>
        public static string CATEGORY_STATUS_YES = "Y";
        public static string CATEGORY_STATUS_NO = "N";

        //类型：配送单状态类型
        public static string CATEGORY_SEND_ORDER_STATUS = "SendOrderStatus";
        //类型：收货单状态类型
        public static string CATEGORY_RECEIVE_ORDER_STATUS = "ReceiveOrderStatus";
        //状态：收货单保存状态
        public static string CATEGORY_RECEIVE_ORDER_STATUS_SAVE = "Save";   
        //状态：收货单审核状态
        public static string CATEGORY_RECEIVE_ORDER_STATUS_APPROVE = "Approve";
        //类型：账目状态类型
        public static string CATEGORY_ACCOUNT_STATUS = "AccountStatus";

        //类型：收货欠货单状态类型
        public static string CATEGORY_INV_SHORTAGE_STATUS_TYPE = "InvShortageStatusType";
        //状态：收货欠货单有效
        public static string CATEGORY_INV_SHORTAGE_STATUS_VALID = "Valid";
        //状态：收货欠货单失效
        public static string CATEGORY_INV_SHORTAGE_STATUS_INVALID = "Invalid";


        //订单：收货单单据编号开头标志
        public static string RECEIVE_ORDER_NUMBER_HEAD = "RO";
        //订单：配送单据编号开头标志
        public static string SEND_ORDER_NUMBER_HEAD = "DO";
        //订单：欠货单据编号开头标志
        public static string SHORTAGE_ORDER_NUMBER_HEAD = "SO";

        //订单：配送单保存状态
        public static string CATEGORY_SEND_ORDER_STATUS_SAVE = "Save";
        //订单：配送单审批状态
        public static string CATEGORY_SEND_ORDER_STATUS_APPROVE = "Approve";
    }
}
