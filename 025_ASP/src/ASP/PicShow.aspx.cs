/*
 * Builds and renders a product detail page: a head with styles, a script and no-cache meta tags,
 * then a form holding a quantity box, two image buttons and a message label. FrameworkInitialize
 * builds the control tree, and BuildControlTree adds literal markup, the head and the form in
 * document order. When the form renders, RenderForm1 reads the ID query value, loads one row
 * through RunDataRow and writes its fields as HTML, placing the form's child controls by index
 * between the literal pieces. The child order set in BuildForm and the indices used in RenderForm1
 * must stay in step.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP
{
    /// <summary>
    /// The fields form1, tbSn, ImageButton1, ImageButton2 and lbStr, the click handlers, RunDataRow
    /// and GetPrice are not declared here, so they come from the Shop_PicShow base class.
    /// </summary>
    public class mall_picshow_aspx : global::Shop_PicShow, System.Web.IHttpHandler
    {
        public mall_picshow_aspx()
        {
            // Ties this page class to its app-relative path, so path-based resolution of the page
            // and its relative URLs uses ~/Mall/PicShow.aspx.
            this.AppRelativeVirtualPath = "~/Mall/PicShow.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            // Runs after the tree is built and turns on request validation, so later reads of
            // Request collections, such as Request["ID"] during rendering, are checked.
            Request.ValidateInput();
        }

        private void BuildControlTree()
        {
            // Event validation is switched off and view state is never encrypted for this page;
            // InitializeCulture then runs before any control is created.
            this.EnableEventValidation = false;
            this.ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            this.InitializeCulture();

            IParserAccessor page = this;
            // Literal pieces and built controls are added in the order they appear in the output,
            // so moving a call moves that markup in the page.
            page.AddParsedSubObject(new LiteralControl("\r\n\r\n<html >\r\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n"));
            page.AddParsedSubObject(BuildForm());
            page.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;

            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl(" \r\n   产品详细介绍\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            parser.AddParsedSubObject(title);

            // Both stylesheet links are relative hrefs; the second is the zoom stylesheet that
            // goes with the zoompic attribute written on the product image.
            parser.AddParsedSubObject(BuildStyleLink("../www.shop.example_CSS/Style2.css"));
            parser.AddParsedSubObject(new LiteralControl("\r\n<script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n"));
            // Three http-equiv meta tags ask browsers not to cache the page.
            parser.AddParsedSubObject(BuildMeta("pragram", "no-cache"));
            parser.AddParsedSubObject(BuildMeta("cache-control", "no-cache"));
            parser.AddParsedSubObject(BuildMeta("expires", "0"));
            parser.AddParsedSubObject(BuildStyleLink("Images/js/jqzoom.css"));
            return head;
        }

        private HtmlLink BuildStyleLink(string href)
        {
            HtmlLink link = new HtmlLink();
            link.Href = href;
            // Sets rel and type as raw attributes, so the link renders as a plain stylesheet
            // reference.
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            return link;
        }

        private HtmlMeta BuildMeta(string httpEquiv, string content)
        {
            HtmlMeta meta = new HtmlMeta();
            meta.HttpEquiv = httpEquiv;
            meta.Content = content;
            return meta;
        }

        private HtmlForm BuildForm()
        {
            form1 = new HtmlForm();
            form1.ID = "form1";

            tbSn = new TextBox();
            // The onKeyUp script strips every character that is not a digit or a dot as the user
            // types, and the box starts at quantity 1.
            tbSn.ApplyStyleSheetSkin(this.Page);tbSn.ID="tbSn";tbSn.Height=new Unit("23px");tbSn.Width=new Unit("50px");tbSn.Attributes.Add("onKeyUp","value=value.replace(/[^\\d.]/g,'')");tbSn.Font.Bold=true;tbSn.Font.Size=FontUnit.Point(12);tbSn.Text="1";

            ImageButton1 = new ImageButton();
            // Both image buttons wire their Click events to handlers in the base class here, so
            // the events fire on postback only because the controls are created in this method.
            ImageButton1.ApplyStyleSheetSkin(this.Page);ImageButton1.ID="ImageButton1";ImageButton1.ImageUrl="~/Shop/Images/button_buy_cartadd.gif";ImageButton1.Click+=new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);

            ImageButton2 = new ImageButton();
            ImageButton2.ApplyStyleSheetSkin(this.Page);ImageButton2.ID="ImageButton2";ImageButton2.ImageUrl="~/Shop/Images/gz.jpg";ImageButton2.Click+=new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);

            lbStr = new Label();
            lbStr.ApplyStyleSheetSkin(this.Page);lbStr.ID="lbStr";

            IParserAccessor parser = form1;
            // The order of these four calls fixes their indices in form1.Controls: 0 is tbSn, 1 is
            // ImageButton1, 2 is ImageButton2 and 3 is lbStr, which RenderForm1 relies on.
            parser.AddParsedSubObject(tbSn);
            parser.AddParsedSubObject(ImageButton1);
            parser.AddParsedSubObject(ImageButton2);
            parser.AddParsedSubObject(lbStr);
            // With a render delegate set, the form no longer renders its children itself; only
            // RenderForm1 decides where each child appears.
            form1.SetRenderMethodDelegate(new RenderMethod(RenderForm1));
            return form1;
        }

        private void RenderForm1(HtmlTextWriter writer, Control container)
        {
            writer.Write(@"  
                      <div>
                      <TABLE cellSpacing=0 cellPadding=0 width=""90%"" border=0>
                          
                          <TR>
                            <TD width=""269"" valign=""middle"" align=""middle"">  
                                     
");
            long id;
            // TryParse leaves id at 0 when ID is missing or not a whole number, so for example
            // "12a" queries ID=0, while "12" queries ID=12.
            long.TryParse(Request["ID"], out id);
            // Every product field written below comes from this single row.
            DataRow drd = this.RunDataRow("Select * From S_商品库存 Where ID=" + id);

            writer.Write(@"  
                                 <center>
                                <img src=""../");
            // The same picture path, prefixed with "../", is written twice: once as the visible
            // image source and once as the zoompic attribute.
            writer.Write(drd["图片"].ToString());
            writer.Write("\" width=\"260\" height=\"200\" border=\"0\" id=\"imgs\" zoompic=\"../");
            writer.Write(drd["图片"].ToString());
            writer.Write(@""">
                              </center>
                            </TD>
                            <TD valign=""top"" > 
                              <table width=""302"" border=""0"" cellspacing=""0"" cellpadding=""0"">
                                <tr> 
                                  <td width=""6%"" height=""30"">货号： </td>
                                  <td class=""F19J"">");
            writer.Write(drd["商品编号"].ToString());
            writer.Write(@"</td>
                                </tr>
                                <tr> 
                                  <td height=""30"">名称： </td>
                                  <td class=""F19J"">");
            writer.Write(drd["商品名称"].ToString());
            writer.Write(@"</td>
                                </tr>
                                <tr> 
                                  <td height=""30"">规格： </td>
                                  <td class="""">");
            writer.Write(drd["规格"].ToString());
            writer.Write("\r\n                            </td>\r\n                          </tr>\r\n                          ");
            // Convert.ToBoolean gives false for a missing session value, so the stock row is
            // hidden unless the session flag is set to true.
            if (Convert.ToBoolean(Session["库存显示"]))
            {
                writer.Write(@"  
                                <tr> 
                                  <td height=""30"">库存：</td>
                                  <td class="""">");
                // The stock count is parsed with 0 as the fallback argument; for example "3" gives
                // 3, which is above 0 and picks the first text, while "0" picks the second.
                writer.Write(FunClass.StrToFloat(drd["库存数"].ToString(), 0f) > 0f ? "有货" : "缺货");
                writer.Write("\r\n                            </td>\r\n                          </tr>\r\n                          ");
            }
            writer.Write(@"  
                                <tr> 
                                  <td height=""30"">市场价：</td>
                                  <td width="""" class=""F14"">");
            // The price is formatted with the current culture's currency format and any "¥" sign
            // is removed; for example 12.5 under a yuan culture becomes "¥12.50", then "12.50".
            writer.Write(FunClass.StrToFloat(drd["销售价格"].ToString(), 0f).ToString("c").Replace("¥", ""));
            writer.Write(@"</td>
                                </tr>
                                <tr> 
                                  <td height=""30"">优惠价： </td>
                                  <td class=""F371"">");
            // The discounted price comes from GetPrice, passed the row's ID as text, and goes
            // through the same parse, currency format and "¥" removal as the market price.
            writer.Write(FunClass.StrToFloat(GetPrice(drd["ID"].ToString()), 0f).ToString("c").Replace("¥", ""));
            writer.Write(@"</td>
                                </tr>
                                <tr> 
                                  <td height=""33"">数量： </td>
                                  <td class="""">");
            // Renders tbSn, the first child of the form, followed by the row's unit of measure.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n                              ");
            writer.Write(drd["计量单位"].ToString());
            writer.Write("\r\n                              &nbsp;\r\n                              ");
            container.Controls[1].RenderControl(writer);
            writer.Write(" \r\n                              &nbsp;\r\n                              ");
            container.Controls[2].RenderControl(writer);
            writer.Write(" \r\n                            </td>\r\n                          </tr>\r\n                          ");
            // The message row is written only when lbStr holds text, so an empty label adds no
            // table row.
            if (lbStr.Text != "")
            {
                writer.Write("\r\n                          <tr> \r\n                            <td class=\"F14\">&nbsp;</td>\r\n                            <td class=\"\"> ");
                container.Controls[3].RenderControl(writer);
                writer.Write(" \r\n                            </td>\r\n                          </tr>\r\n                          ");
            }
            writer.Write(@"
                              
                            </table></TD>
                          </TR>
                        </TABLE>
                      
                              <table width=""97%"" border=""0"" align=""center"" cellpadding=""0"" cellspacing=""0"">
                              <tr> 
                                <td height=""111""><div> 
                                  <table  border=""0"" cellpadding=""0"" cellspacing=""0"" width=""502"" align=""center"" style=""font-size:16px;line-height:28px;"">
                                    <tr>
                                      <td  valign=""top"" style=""font-size:16px;line-height:28px;""> ");
            // Text longer than 10 characters is written as is through Response; text of 10
            // characters or fewer, such as "0123456789", gets the fixed placeholder instead.
            if (drd["详细介绍"].ToString().Length > 10)
            {
                Response.Write(drd["详细介绍"].ToString());
            }
            else
            {
                Response.Write("暂无产品详细介绍");
            }
            // Closes the description cell and the outer tables and div opened in the literals
            // above.
            writer.Write("\r\n                </td>\r\n              </tr>\r\n            </table>\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    ");
        }
    }
}
