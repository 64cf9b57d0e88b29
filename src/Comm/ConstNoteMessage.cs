namespace LanleRel.Comm
{
    ///<summary>ConstNoteMessage
    /// Messages are public static fields, not const, so any code can reassign them at runtime and
    /// change the text for every later user.
    ///</summary>
    public class ConstNoteMessage
    {
        #region 登录

        /// <summary>
        /// 帐号不存在
        /// </summary>
        public static string LOGIN_ACCOUNT_IS_NOT_EXIST = "此帐号不存在!";

        /// <summary>
        /// 密码输入不正确
        /// </summary>
        public static string LOGIN_PASSWORD_ERROR = "密码输入错误!";

        /// <summary>
        /// 帐号已被禁用
        /// </summary>
        public static string LOGIN_ACCOUNT_IS_LIMITED = "此帐号已被禁用!";

        /// <summary>
        /// 保存成功
        /// </summary>
        public static string SAVE_SUCCESS = "保存成功!";

        /// <summary>
        /// 保存失败
        /// </summary>
        public static string SAVE_FAILURE = "保存失败!";

        /// <summary>
        /// 两次密码输入不一致
        /// </summary>
        public static string PASSWORD_INPUT_ERROR = "两次密码输入不一致!";

        /// <summary>
        /// 删除失败
        /// </summary>
        public static string DELETE_FAILURE = "删除失败!";

        /// <summary>
        /// 收货单审核失败
        /// </summary>
        public static string RECEIVE_ORDER_APPROVE_ERROR = "该收货单已审核!";

        /// <summary>
        /// 收货单反审核失败
        /// </summary>
        public static string RECEIVE_ORDER_UNAPPROVE_ERROR = "该收货单不能进行反审核!";

        /// <summary>
        /// 收货单删除失败
        /// </summary>
        public static string RECEIVE_ORDER_DELETE_ERROR = "该收货单已审核不能进行删除!";

        /// <summary>
        /// 收货单修改失败
        /// </summary>
        public static string RECEIVE_ORDER_MODIFY_ERROR = "该收货单已审核不能进行修改!";

        /// <summary>
        /// 登录失效
        /// </summary>
        public static string LOGIN_STATUS_UNUSE = "当前登录已失效，请重新登录!";

        /// <summary>
        /// 旧密码输入错误
        /// </summary>
        public static string CHANGE_PASSWORD_OLD_ERROR = "旧密码输入错误!";

        /// <summary>
        /// 密码两次输入不一样
        /// </summary>
        public static string CHANGE_PASSWORD_RE_ERROR = "两次密码输入不一致!";

        /// <summary>
        /// 送货单已确认不能修改
        /// </summary>
        public static string SEND_ORDER_MODIFY_ERROR = "该送货单已确认不能进行修改!";
        /// <summary>
        /// 发货单确认
        /// </summary>
        public static string SEND_ORDER_APPROVE_SUCCESS = "确认发货单成功!";
        /// <summary>
        /// Returned when confirming a delivery order that is already confirmed.
        /// </summary>
        public static string SEND_ORDER_APPROVE_ERROR = "该发货单已确认!";

        /// <summary>
        /// Prefix for the shortage order number shown after a confirm; the number is appended by
        /// the caller.
        /// </summary>
        public static string SEND_ORDER_APPROVE_SUCCESS2 = "缺货订单编号:";



        #endregion
        /// <summary>
        /// Every message is a static field, so this constructor is never needed to reach them.
        /// </summary>
        public ConstNoteMessage()
        {
        }
    }
}
