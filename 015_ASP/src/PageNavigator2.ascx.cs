/*
 * Holds the paging settings for a navigator user control: a page size that defaults to 10, a data
 * id string, and a display style that defaults to Numeric. Each value sits in a plain field behind
 * a property.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class usercontrol_PageNavigator2 : System.Web.UI.UserControl
{
    #region 属性
    /// <summary>
    /// The setter accepts any int, including zero or negative values.
    /// </summary>
    private int _PageSize = 10;
    /// <summary>
    /// 每页显示记录数
    /// </summary>
    public int PageSize
    {
        get { return _PageSize; }
        set { _PageSize = value; }
    }

    private string _dataid;
    public string DataId
    {
        get { return _dataid; }
        set { _dataid = value; }
    }

    /// <summary>
    /// Members without an explicit value count on from HalfHalf = 1, so Alone is 2, Templates 3,
    /// Default 4 and All 5.
    /// </summary>
    public enum Display
    {
        /// <summary>
        /// 数字方式分页
        /// </summary>
        Numeric = 0,
        /// <summary>
        /// 首页上页方式分页
        /// </summary>
        HalfHalf = 1,
        // the values the other pages' markup sets
        Alone, Templates, Default, All
    }
    private Display _ShowType = Display.Numeric;
    /// <summary>
    /// 分页控件显示类型
    /// </summary>
    public Display ShowType
    {
        get { return _ShowType; }
        set { _ShowType = value; }
    }
    #endregion
}
