/*
 * Order entry page that fills in a fresh order number and, on submit, packs the form fields and
 * merchant settings into Parms. It then sends the browser to the payment gateway with
 * Parms.UrlParm as the query string.
 */
using System;
using System.Runtime.Serialization.Json;

namespace DallaTo.Play
{
    /// <summary>
    /// Index 的摘要说明
    /// </summary>
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so Submit_Click reads the number made in
            // its own request, not the one shown before.
            WIDout_trade_no.Text = FunctionLib.GetRandom(8) + FunctionLib.GetRandom(8);
        }

        /// <summary>
        /// The browser is moved by a startup script that sets window.location.href once the
        /// postback response loads, not by a server redirect.
        /// </summary>
        protected void Submit_Click(object sender, EventArgs e)
        {
            Parms parms = new Parms();

            parms.out_order_no = WIDout_trade_no.Text;
            parms.subject = WIDsubject.Text;
            parms.total_fee = WIDtotal_fee.Text;
            parms.body = WIDbody.Text;

            /**************************请求参数************************/

            //商户账号
            parms.user_seller = "YOUR_SELLER_ID";

            //合作者身份ID
            parms.partner = "YOUR_PARTNER_ID";

            //商户密钥
            parms.Key = "YOUR_MERCHANT_KEY";

            //服务器异步通知页面路径
            parms.notify_url = "http://shop.example:8060/Play/NotifyUrl.aspx";
            //需http://格式的完整路径，不允许加?id=123这类自定义参数

            //页面跳转同步通知页面路径
            parms.return_url = "http://shop.example:8060/Play/ReturnUrl.aspx";
            //需http://格式的完整路径，不允许加?id=123这类自定义参数


            //构造即时到帐接口
            ClientScript.RegisterStartupScript(GetType(), "post", "window.location.href='" + "http://www.passpay.net/PayOrder/payorder?" + parms.UrlParm + "'", true);


        }
    }
}
