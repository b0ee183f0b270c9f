#pragma warning disable 1591

#pragma warning restore 1591

#line 1 "Product_SellXsThEdit.aspx.cs"

#line default
#line hidden

#line 1 "Product_SellXsThEdit.aspx.cs"

#line default
#line hidden

#line 1 "Product_SellXsThEdit.aspx.cs"

#line default
#line hidden

#line 1 "Product_SellXsThEdit.aspx.cs"

#line default
#line hidden

#line 1 "Product_SellXsThEdit.aspx.cs"
using System.Web;

#line default
#line hidden

#line 1 "Product_SellXsThEdit.aspx.cs"
using System.Web.Security;

#line default
#line hidden

#line 1 "Product_SellXsThEdit.aspx.cs"
using System.Data.SqlClient;

#line default
#line hidden

#line 1 "Product_SellXsThEdit.aspx.cs"

#line default
#line hidden

#line 11 "Product_SellXsThEdit.aspx.cs"
using System.Data.OleDb;

#line default
#line hidden

#line 12 "Product_SellXsThEdit.aspx.cs"
using System.Web.UI;

#line default
#line hidden

#line 13 "Product_SellXsThEdit.aspx.cs"
using System.Web.UI.WebControls;

#line default
#line hidden

#line 14 "Product_SellXsThEdit.aspx.cs"
using System.Web.UI.WebControls.WebParts;

#line default
#line hidden

#line 16 "Product_SellXsThEdit.aspx.cs"

#line default
#line hidden

#line 20 "Product_SellXsThEdit.aspx.cs"
using System.Web.UI.HtmlControls;

#line default
#line hidden


public partial class Product_SellXsThEdit : FunClass, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// lbOrderIndex 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    
    /// <summary>
    /// ddlCk 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    
    /// <summary>
    /// tbCo 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    
    /// <summary>
    /// ImageButton2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    
    /// <summary>
    /// tbDate 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    
    /// <summary>
    /// ddlUser 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    
    /// <summary>
    /// ddlState 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlState;
    
    /// <summary>
    /// 商品编号 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton 商品编号;
    
    /// <summary>
    /// 商品名称 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton 商品名称;
    
    /// <summary>
    /// 规格 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton 规格;
    
    /// <summary>
    /// OrderList 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    
    /// <summary>
    /// ibUpdata 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ibUpdata;
    
    /// <summary>
    /// tbMemo 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    
    /// <summary>
    /// LinkButton1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    
    /// <summary>
    /// lbOrderCount 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    
    /// <summary>
    /// lbOrderPrice 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbOrderPrice;
    
    /// <summary>
    /// Button2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button2;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Profile 属性。
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        // Casts the context profile to DefaultProfile. If the configured profile is of another
        // type, the cast throws InvalidCastException.
        get {
            // The `new` modifier hides the base Profile, so only code going through this page type
            // gets the typed result.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    protected new ASP.global_asax ApplicationInstance {
        // Casts the running application object to ASP.global_asax so members declared there can be
        // used from this page.
        get {
            // If the application instance is of another type, the cast throws InvalidCastException
            // on access rather than returning null.
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
