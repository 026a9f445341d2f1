/*
 * Collects the fields of an outgoing payment request and turns them into a signed query string.
 * Parm joins the values as key=value pairs in a fixed alphabetical order. sign hashes Parm
 * followed by Key through Md5.md5. UrlParm builds the same pairs from URL-encoded copies and
 * appends that sign. Every field, and Key, must be set before these properties are read, since
 * each one is recomputed on every read.
 */
using System.Web;

namespace DallaTo
{
    public class Parms
    {

        /// <summary>
        /// 合作者
        /// </summary>
        private string _partner;
        public string partner
        {
            get { return _partner; }
            set { _partner = value; }
        }

        /// <summary>
        /// 卖家
        /// </summary>
        private string _user_seller;
        public string user_seller
        {
            get { return _user_seller; }
            set { _user_seller = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        private string _out_order_no;
        public string out_order_no
        {
            get { return _out_order_no; }
            set { _out_order_no = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string _subject;
        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        private string _total_fee;
        public string total_fee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }
        /// <summary>
        /// 商品描述
        /// </summary>
        private string _body;
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// 异步通知地址
        /// </summary>
        private string _notify_url;
        public string notify_url
        {
            get { return _notify_url; }
            set { _notify_url = value; }
        }

        /// <summary>
        /// 支付返回地址
        /// </summary>
        private string _return_url;
        public string return_url
        {
            get { return _return_url; }
            set { _return_url = value; }
        }
        /// <summary>
        /// 加密key
        /// </summary>
        private string _Key;
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        /// <summary>
        /// Md5加密前效验参数
        /// </summary>
        public string Parm
        {
            get
            {
                //拼加密参数
                string str = string.Empty;
                // An empty or null body drops the pair entirely. Every other pair is always
                // written, and a null value gives just the key and = followed by &.
                if (!string.IsNullOrEmpty(body))
                {
                    str += "body=" + body + "&";
                }
                // The order of the pairs must stay fixed, since sign hashes this exact string.
                str += "notify_url=" + notify_url + "&";
                str += "out_order_no=" + out_order_no + "&";
                str += "partner=" + partner + "&";
                str += "return_url=" + return_url + "&";
                str += "subject=" + subject + "&";
                str += "total_fee=" + total_fee + "&";
                // The last pair has no trailing &, so UrlParm can append &sign directly.
                str += "user_seller=" + user_seller;

                return str;
            }
        }

        /// <summary>
        /// 加密后的sign
        /// </summary>
        public string sign
        {
            get
            {
                // Key is appended with no separator, so a Parm ending in user_seller=s with Key k
                // hashes a string ending in user_seller=sk.
                return Md5.md5(Parm + Key);
            }
        }

        /// <summary>
        /// 链接参数
        /// </summary>
        public string UrlParm
        {
            get
            {
                //参数值经Url编码后拼接，sign按编码前的参数计算
                Parms url = new Parms();
                // The copy leaves Key unset, and only its Parm is used. An empty or null body
                // stays empty after encoding, so it is still omitted.
                url.body = HttpUtility.UrlEncode(body);
                url.notify_url = HttpUtility.UrlEncode(notify_url);
                url.out_order_no = HttpUtility.UrlEncode(out_order_no);
                url.partner = HttpUtility.UrlEncode(partner);
                url.return_url = HttpUtility.UrlEncode(return_url);
                url.subject = HttpUtility.UrlEncode(subject);
                url.total_fee = HttpUtility.UrlEncode(total_fee);
                url.user_seller = HttpUtility.UrlEncode(user_seller);
                // The hex sign holds only letters and digits, so it needs no encoding.
                return url.Parm + "&sign=" + sign;
            }
        }
    }
}
