/*
 * Holds the fields of a payment result sent back by the platform and checks them. ReturnState only
 * compares trade_status with TRADE_SUCCESS. NotifyState recomputes an MD5 over out_order_no,
 * total_fee, trade_status, partner and Key, joined without separators, and compares it with the
 * received sign. Key must be set locally before NotifyState is read.
 */
using System.Web;

namespace DallaTo
{
    public class ReturnParms
    {
        private string _total_fee;
        /// <summary>
        /// 支付金额
        /// </summary>
        public string total_fee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }

        private string _out_order_no;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string out_order_no
        {
            get { return _out_order_no; }
            set { _out_order_no = value; }
        }

        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _trade_no;
        /// <summary>
        /// 支付平台订单号
        /// </summary>
        public string trade_no
        {
            get { return _trade_no; }
            set { _trade_no = value; }
        }
        /// <summary>
        /// 返回状态
        /// </summary>
        private string _trade_status;
        public string trade_status
        {
            get { return _trade_status; }
            set { _trade_status = value; }
        }

        private string _Key;
        /// <summary>
        /// 加密秘钥
        /// </summary>
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        private string _partner;
        public string partner
        {
            get { return _partner; }
            set { _partner = value; }
        }
        /// <summary>
        /// 返回前台是否成功
        /// </summary>
        public bool ReturnState
        {
            get
            {
                // This is an exact, case-sensitive match, so null or any other status gives false.
                if (trade_status == "TRADE_SUCCESS")
                    return true;
                return false;
            }
        }
        /// <summary>
        /// 返回后台是否成功
        /// </summary>
        public bool NotifyState
        {
            get
            {
                //先效验
                string str = out_order_no + total_fee + trade_status + partner + Key;

                str = Md5.md5(str);
                // String equality is case-sensitive, so the received sign must be lowercase hex to
                // match the output of Md5.md5.
                if (sign == str)
                    return true;
                else
                    return false;
            }
        }
    }
}
