// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_ShopConfig
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::Onfly.Editor.Editor Editor1;
    protected global::Onfly.Editor.Editor Editor2;
    protected global::System.Web.UI.WebControls.DropDownList ddlBegTime;
    protected global::System.Web.UI.WebControls.DropDownList ddlEndTime;
    protected global::System.Web.UI.WebControls.RadioButton rbList1;
    protected global::System.Web.UI.WebControls.RadioButton rbList2;
    protected global::System.Web.UI.WebControls.RadioButton rbSkin1;
    protected global::System.Web.UI.WebControls.RadioButton rbSkin2;
    protected global::System.Web.UI.WebControls.RadioButton rbSkin3;
    protected global::System.Web.UI.WebControls.TextBox tbKey1;
    protected global::System.Web.UI.WebControls.TextBox tbKey2;
    protected global::System.Web.UI.WebControls.TextBox tbKey3;
    protected global::System.Web.UI.WebControls.TextBox tbKey4;
    protected global::System.Web.UI.WebControls.TextBox tbKey5;
    protected global::System.Web.UI.WebControls.TextBox tbKey6;
    protected global::System.Web.UI.WebControls.TextBox tbPrice1;
    protected global::System.Web.UI.WebControls.TextBox tbPrice2;
    protected global::System.Web.UI.WebControls.TextBox tbPrice3;
    protected global::System.Web.UI.WebControls.TextBox tbPrice4;
    protected global::System.Web.UI.WebControls.TextBox tbPrice5;
    protected global::System.Web.UI.WebControls.TextBox tbPrice6;
    protected global::System.Web.UI.WebControls.TextBox tbSn;
    protected global::System.Web.UI.WebControls.TextBox tbWzmc;
    protected global::System.Web.UI.WebControls.FileUpload upflie;
    protected global::System.Web.UI.WebControls.Image Logo;
    protected global::System.Web.UI.WebControls.CheckBox 会员审核;
    protected global::System.Web.UI.WebControls.CheckBox 会员注册;
    protected global::System.Web.UI.WebControls.CheckBox 商品积分;
    protected global::System.Web.UI.WebControls.CheckBox 图片显示;
    protected global::System.Web.UI.WebControls.CheckBox 直接减库存;
    protected global::System.Web.UI.WebControls.RadioButtonList 库存显示;
    protected global::System.Web.UI.WebControls.RadioButtonList 目录显示;
    protected global::System.Web.UI.WebControls.RadioButtonList 缺货处理;
    protected global::System.Web.UI.WebControls.TextBox 推荐消费积分;
    protected global::System.Web.UI.WebControls.TextBox 推荐积分;
    protected global::System.Web.UI.WebControls.TextBox 最大积分;
    protected global::System.Web.UI.WebControls.TextBox 积分兑换;
    protected global::System.Web.UI.WebControls.TextBox 积分设置;
    protected global::System.Web.UI.WebControls.TextBox 签到积分;
    protected global::System.Web.UI.WebControls.TextBox 在线客服;
}
