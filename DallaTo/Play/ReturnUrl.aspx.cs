/*
 * Browser return page after payment that sets meg from trade_status in the query string. It
 * reports success only for the exact, case-sensitive value TRADE_SUCCESS.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
public partial class Play_ReturnUrl : System.Web.UI.Page
{
    /// <summary>
    /// 提示成功还是失败
    /// </summary>
    public string meg = string.Empty;

    /// <summary>
    /// 初始化页面
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Only trade_status is read. If it is absent, the indexer returns null, ToString throws,
        // and the catch sets the missing-data message.
        try
        {
            DallaTo.ReturnParms returnparms = new DallaTo.ReturnParms();
            returnparms.trade_status = Request.QueryString["trade_status"].ToString();
            if (returnparms.trade_status == "TRADE_SUCCESS")
            {
                meg = "支付成功";
            }
            else
            {
                meg = "支付失败";
            }
        }
        catch (Exception)
        {
            meg = "数据未传回或参数错误";
        }

    }
}
