/*
 * Gateway callback page that copies the payment fields from the query string into ReturnParms and
 * adds the partner and key. It then sets meg by whether NotifyState reports the notification as
 * valid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Play_NotifyUrl : System.Web.UI.Page
{
    /// <summary>
    /// 提示成功还是失败
    /// </summary>
    public string meg = string.Empty;


    /// <summary>
    /// 页面初始化
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {

        // A missing query parameter makes the indexer return null, so ToString throws and the
        // catch sets the missing-data message.
        try
        {
            DallaTo.ReturnParms returnparms = new DallaTo.ReturnParms();
            returnparms.total_fee = Request.QueryString["total_fee"].ToString();
            returnparms.out_order_no = Request.QueryString["out_order_no"].ToString();
            returnparms.sign = Request.QueryString["sign"].ToString();
            returnparms.trade_no = Request.QueryString["trade_no"].ToString();
            returnparms.trade_status = Request.QueryString["trade_status"].ToString();
            // Partner and key come from page constants, not from the request.
            returnparms.partner = "YOUR_PARTNER_ID";
            returnparms.Key = "YOUR_MERCHANT_KEY";
            if (returnparms.NotifyState)
            {
                meg = "验证成功";
            }
            else
            {
                meg = "验证失败";
            }
        }
        catch (Exception)
        {

            meg = "数据未传回或参数错误";
        }
    }
}
