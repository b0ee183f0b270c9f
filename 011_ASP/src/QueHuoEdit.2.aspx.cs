/*
 * Edits the out-of-stock (缺货) detail of one shop order. On the first load the page checks that the
 * caller may see the order and that the order passes ExistsHuoDengDai. It then fills the contact
 * fields and up to ten numbered slots with the order's 缺货 rows and each row's stored arrival time
 * and remark. On postback, Button1_Click repeats those checks and goes slot by slot: it writes the
 * edited arrival time and remark back, and replaces the slot's image under /Mall/upload when a
 * file was chosen. Two values carry state between the requests: ViewState["OrderNoID"] holds the
 * numeric id from the query string, and the hdOrderNo hidden field holds the order's OrderNo
 * string. Slot N is always tied to the Nth row of GetOrderDetailQueHuo, which ItemId reads again
 * at save time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
public partial class Shop_QueHuoEdit : System.Web.UI.Page
{
    /// <summary>
    /// Loads orders by numeric id, checks order state and lists the order's 缺货 detail rows;
    /// Page_Load, ItemId and Button1_Click all share this one instance.
    /// </summary>
    BLL.tb_ShopMallOrder tb_ShopMallOrderBLL = new BLL.tb_ShopMallOrder();
    /// <summary>
    /// Reads and updates the per-row remark records. Each record is keyed by the OrderNo string
    /// plus the Id of a 缺货 detail row, not by slot number.
    /// </summary>
    private tb_Shop_OrderRemark_itemBLL tb_Shop_OrderRemark_itemBll = new tb_Shop_OrderRemark_itemBLL();
    /// <summary>
    /// Fills the form once, on the first request. It does not save anything; all writes happen in
    /// Button1_Click after the user edits the fields.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // On postback nothing is reloaded, so the text boxes keep what the user typed and
        // Button1_Click reads those values.
        if (!IsPostBack)
        {
            // Without an OrderNo query value the page renders empty. ViewState["OrderNoID"] then
            // stays null, so a later save shows the order-does-not-exist alert instead of writing
            // anything.
            if (Request.QueryString["OrderNo"] != null)
            {
                // Kept in ViewState so the postback reloads the same order. Despite the query
                // key's name, this is the numeric id passed to GetModel, and it must parse as int.
                ViewState["OrderNoID"] = Request.QueryString["OrderNo"];
                tb_ShopMallOrder tb_ShopMallOrderMod = tb_ShopMallOrderBLL.GetModel(int.Parse(ViewState["OrderNoID"].ToString()));
                // Access rule: the caller is blocked only when the order exists, its Carrier
                // differs from Session["部门"], and Session["职务"] is not "管理员权限". A missing order
                // passes this check and then fills nothing below.
                if (tb_ShopMallOrderMod != null && tb_ShopMallOrderMod.Carrier != Session["部门"].ToString() && Session["职务"].ToString() != "管理员权限")
                {
                    Response.Write("<script language=javascript>alert('您无查看此订单的权限！');window.close();</script>");
                    return;
                }
                // The same order is fetched a second time; a null result leaves every field and
                // slot blank.
                tb_ShopMallOrder tb_ShopMallOrderMod2 = tb_ShopMallOrderBLL.GetModel(int.Parse(ViewState["OrderNoID"].ToString()));
                if (tb_ShopMallOrderMod2 != null)
                {
                    // hfName is looked up on the master page and skipped when there is no master
                    // or no such control. The value is wrapped in literal double quotes and
                    // includes DelManName and the order id; for example, id 42 yields a message
                    // containing "[42]".
                    HiddenField hfName = this.Master != null ? (HiddenField)this.Master.FindControl("hfName") : null;
                    if (hfName != null)
                        hfName.Value = "\"" + tb_ShopMallOrderMod2.DelManName + " 正在审核 [" + int.Parse(ViewState["OrderNoID"].ToString()) + "] 订单,你只能留在此页面以保证订单审核操作!订单提交后可关闭此窗体!\"";
                    // hdOrderNo carries the OrderNo string (not the id) to the postback. There it
                    // keys the remark records and is compared with the stored order's OrderNo.
                    hdOrderNo.Value = tb_ShopMallOrderMod2.OrderNo;
                    // Only orders passing ExistsHuoDengDai may be edited. Otherwise the browser
                    // steps back one page and no slot is filled; the return also keeps the contact
                    // fields empty.
                    if (tb_ShopMallOrderBLL.ExistsHuoDengDai(hdOrderNo.Value.Trim()) == false)
                    {
                        Response.Write("<script>alert('保存失败，【货未到货】订单处理状态下的订单才可修改！');window.history.go(-1);</script>");
                        return;
                    }
                    //联系方式
                    联系人.Text = tb_ShopMallOrderMod2.DelName;
                    // These contact fields, like 部门 below, are display only; Button1_Click never
                    // reads them back.
                    电话.Text = tb_ShopMallOrderMod2.DelTel;
                    地址.Text = tb_ShopMallOrderMod2.DelAddress;
                    部门.Text = tb_ShopMallOrderMod2.Carrier;                         
                    
                    //缺货1
                    DataSet orderds = tb_ShopMallOrderBLL.GetOrderDetailQueHuo(int.Parse(hdOrderNo.Value));
                    // The query takes OrderNo parsed as int, so OrderNo must be numeric. Rows fill
                    // slots in query order: with 3 rows, slots 1–3 are filled, slots 4–10 stay
                    // blank, and any rows past the tenth are not shown at all.
                    if (orderds.Tables[0].Rows.Count >= 1)
                    {
                        // Each slot block has the same shape. It copies the row's display columns
                        // into the slot's labels, then looks up the row's remark record by
                        // (OrderNo, row Id).
                        System.Data.DataRow dr = orderds.Tables[0].Rows[0];
                        产品名称1.Text = dr["ProductsName"].ToString();
                        单位1.Text = dr["Unit"].ToString();
                        数量1.Text = dr["ProductsNum"].ToString();
                        单价1.Text = dr["PriceCost"].ToString();
                        
                        // The row Id must parse as int. When no remark record exists, 到货时间1 and
                        // 备注1 stay empty; SaveRemarkText and the upload path both require this
                        // same record to exist before they write.
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间1.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注1.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货2
                    if (orderds.Tables[0].Rows.Count >= 2)
                    {
                        // Slot 2 reads Rows[1]. The count check above keeps tables with a single
                        // row from indexing past the end.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[1];
                        产品名称2.Text = dr["ProductsName"].ToString();
                        单位2.Text = dr["Unit"].ToString();
                        数量2.Text = dr["ProductsNum"].ToString();
                        单价2.Text = dr["PriceCost"].ToString();
                        
                        // Same lookup as slot 1, keyed by this row's own Id, so each slot shows
                        // only its own row's remark.
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间2.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注2.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货3
                    if (orderds.Tables[0].Rows.Count >= 3)
                    {
                        // Slot 3 reads Rows[2] and runs only when the query returned at least
                        // three rows.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[2];
                        产品名称3.Text = dr["ProductsName"].ToString();
                        单位3.Text = dr["Unit"].ToString();
                        数量3.Text = dr["ProductsNum"].ToString();
                        单价3.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间3.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注3.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货4
                    if (orderds.Tables[0].Rows.Count >= 4)
                    {
                        // Slot 4 reads Rows[3]; the index is always the slot number minus one.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[3];
                        产品名称4.Text = dr["ProductsName"].ToString();
                        单位4.Text = dr["Unit"].ToString();
                        数量4.Text = dr["ProductsNum"].ToString();
                        单价4.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间4.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注4.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货5
                    if (orderds.Tables[0].Rows.Count >= 5)
                    {
                        // Slot 5 reads Rows[4]. Its text boxes must keep the same numbering as
                        // upflie5, because Button1_Click pairs them by number.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[4];
                        产品名称5.Text = dr["ProductsName"].ToString();
                        单位5.Text = dr["Unit"].ToString();
                        数量5.Text = dr["ProductsNum"].ToString();
                        单价5.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间5.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注5.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货6
                    if (orderds.Tables[0].Rows.Count >= 6)
                    {
                        // Slot 6 reads Rows[5], with the same column copy and remark lookup as the
                        // earlier slots.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[5];
                        产品名称6.Text = dr["ProductsName"].ToString();
                        单位6.Text = dr["Unit"].ToString();
                        数量6.Text = dr["ProductsNum"].ToString();
                        单价6.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间6.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注6.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货7
                    if (orderds.Tables[0].Rows.Count >= 7)
                    {
                        // Slot 7 reads Rows[6]; a missing remark record leaves 到货时间7 and 备注7
                        // blank.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[6];
                        产品名称7.Text = dr["ProductsName"].ToString();
                        单位7.Text = dr["Unit"].ToString();
                        数量7.Text = dr["ProductsNum"].ToString();
                        单价7.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间7.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注7.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货8
                    if (orderds.Tables[0].Rows.Count >= 8)
                    {
                        // Slot 8 reads Rows[7]. The order of rows here must match the order ItemId
                        // sees at save time, or slot 8 would save to a different row.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[7];
                        产品名称8.Text = dr["ProductsName"].ToString();
                        单位8.Text = dr["Unit"].ToString();
                        数量8.Text = dr["ProductsNum"].ToString();
                        单价8.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间8.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注8.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货9
                    if (orderds.Tables[0].Rows.Count >= 9)
                    {
                        // Slot 9 reads Rows[8].
                        System.Data.DataRow dr = orderds.Tables[0].Rows[8];
                        产品名称9.Text = dr["ProductsName"].ToString();
                        单位9.Text = dr["Unit"].ToString();
                        数量9.Text = dr["ProductsNum"].ToString();
                        单价9.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间9.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注9.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                    //缺货10
                    if (orderds.Tables[0].Rows.Count >= 10)
                    {
                        // Slot 10 reads Rows[9] and is the last slot; rows from the eleventh on
                        // have no controls on this page.
                        System.Data.DataRow dr = orderds.Tables[0].Rows[9];
                        产品名称10.Text = dr["ProductsName"].ToString();
                        单位10.Text = dr["Unit"].ToString();
                        数量10.Text = dr["ProductsNum"].ToString();
                        单价10.Text = dr["PriceCost"].ToString();
                        
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, int.Parse(dr["Id"].ToString()));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            到货时间10.Text = tb_Shop_OrderRemark_itemMod.WarehouseTime;
                            备注10.Text = tb_Shop_OrderRemark_itemMod.GoodsContent;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Saves text only, for a slot with no chosen file. It looks up the slot's remark record and,
    /// if one exists, updates the arrival time and remark. The record's current UpLoadFileName is
    /// passed back unchanged, so the stored image path is kept. Without a record nothing is written
    /// and no message is shown. ItemId runs its query twice here, once per call.
    /// </summary>
    private void SaveRemarkText(int itemNo, string warehouseTime, string goodsContent)
    {
        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(itemNo));
        if (tb_Shop_OrderRemark_itemMod != null)
        {
            // The arrival time and remark come from the caller already trimmed; the image path is
            // taken from the record just read.
            tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(itemNo), warehouseTime, goodsContent, tb_Shop_OrderRemark_itemMod.UpLoadFileName);
        }
    }

    //第itemNo行缺货明细的Id（与Page_Load读取备注时所用的Id相同）；无此行时为0
    private int ItemId(int itemNo)
    {
        // Re-runs the 缺货 query on every call instead of caching it. Each call is therefore a
        // database round trip, and the result reflects the rows as they are at save time, not at
        // page load.
        DataTable dt = tb_ShopMallOrderBLL.GetOrderDetailQueHuo(int.Parse(hdOrderNo.Value)).Tables[0];
        // itemNo is 1-based. With 4 rows, ItemId(4) reads Rows[3]["Id"], while ItemId(5) returns 0
        // rather than indexing past the table.
        return dt.Rows.Count >= itemNo ? int.Parse(dt.Rows[itemNo - 1]["Id"].ToString()) : 0;
    }

    /// <summary>
    /// Save handler. It repeats the state and access checks against current data, then handles
    /// slots 1 to 10 in order, each on its own. It ends with a success alert that closes the
    /// window, whatever each slot's update returned.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The state is checked again because it may have changed since the page was loaded. Here a
        // failure closes the window, rather than stepping back as Page_Load does.
        if (tb_ShopMallOrderBLL.ExistsHuoDengDai(hdOrderNo.Value.Trim()) == false)
        {
            Response.Write("<script>alert('保存失败，【货未到货】订单处理状态下的订单才可修改！');window.close();</script>");
            return;
        }
        // ViewState["OrderNoID"] is null only when the page was first opened without an OrderNo,
        // which leads to the not-exists alert at the end.
        if (ViewState["OrderNoID"] != null)
        {
            tb_ShopMallOrder tb_ShopMallOrderMod = tb_ShopMallOrderBLL.GetModel(int.Parse(ViewState["OrderNoID"].ToString()));
            // Besides the access rule from Page_Load, the posted hdOrderNo must equal the OrderNo
            // of the order with the ViewState id, so remarks are written only under that order's
            // OrderNo. Unlike on load, a missing order is refused here.
            if (tb_ShopMallOrderMod == null || tb_ShopMallOrderMod.OrderNo != hdOrderNo.Value || (tb_ShopMallOrderMod.Carrier != Session["部门"].ToString() && Session["职务"].ToString() != "管理员权限"))
            {
                Response.Write("<script language=javascript>alert('您无查看此订单的权限！');window.close();</script>");
                return;
            }
            #region 缺货图片上传
            // An empty hdOrderNo skips every slot, yet the success alert below is still shown.
            if (hdOrderNo.Value != "")
            {

                // Allowed extensions, matched exactly and case-sensitively by Contains. For
                // example, ".jpg" and ".JPG" pass, while ".Jpg" or ".jpeg" do not.
                string[] type = ".JPG,.PNG,.GIF,.BMP,.jpg,.png,.gif,.bmp".Split(',');//需要上传文件类型
                // No file chosen: only the text fields are saved, through SaveRemarkText, and any
                // image already stored for the slot is kept.
                if (upflie1.PostedFile.FileName == "") SaveRemarkText(1, 到货时间1.Text.Trim(), 备注1.Text.Trim());
                if (upflie1.PostedFile.FileName != "") //缺货1
                {
                    string upPath = upflie1.PostedFile.FileName; //要上传文件的路径
                    // The extension is everything from the last dot onward, dot included:
                    // "scan.v2.png" gives ".png".
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    // With an extension outside the list, the whole slot is skipped, so its edited
                    // arrival time and remark are not saved either.
                    if (type.Contains(fileType))
                    {
                        // The stored name is built from OrderNo, the slot number and a timestamp
                        // to the second. For OrderNo 1001 and slot 1 it becomes "1001-quehuo-1-"
                        // plus the timestamp and the extension; the slot number keeps names of
                        // different slots apart within the same second.
                        string fileName = hdOrderNo.Value + "-quehuo-1-" + DateTime.Now.ToString("yyyyMMddhhmmss")+ fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(1));
                        // The image is written only when a remark record exists. Without one, the
                        // upload is dropped and nothing for this slot is stored.
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            // The previous image is removed before the new one is saved.
                            // File.Delete does not throw when the mapped file is already gone, so
                            // a stale path does not stop the save.
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            // Path.Combine joins the mapped folder with the generated file name,
                            // which contains no directory part.
                            string savePath = Path.Combine(path, fileName);
                            upflie1.SaveAs(savePath);
                            // The model changes only in memory here. The new path reaches the
                            // database through UpdateOrderRemark below, in the same call as the
                            // slot's text.
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        // The record check is repeated because the block above is skipped when the
                        // record is null; the arrival time, remark and new image path are then
                        // written together.
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(1), 到货时间1.Text.Trim(), 备注1.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slots 2 to 10 repeat slot 1 with their own controls and slot number, so any
                // change to one block has to be made in all ten.
                if (upflie2.PostedFile.FileName == "") SaveRemarkText(2, 到货时间2.Text.Trim(), 备注2.Text.Trim());
                if (upflie2.PostedFile.FileName != "") //缺货2
                {
                    string upPath = upflie2.PostedFile.FileName; //要上传文件的路径
                    // As for slot 1, the extension taken here decides both the allowed-type check
                    // and the suffix of the stored name.
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        // The slot number embedded in the name is 2, matching this block's
                        // controls and ItemId(2).
                        string fileName = hdOrderNo.Value + "-quehuo-2-" + DateTime.Now.ToString("yyyyMMddhhmmss")+ fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(2));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie2.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(2), 到货时间2.Text.Trim(), 备注2.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 3 follows the same flow; ItemId(3) is 0 when the order now has fewer than
                // three 缺货 rows.
                if (upflie3.PostedFile.FileName == "") SaveRemarkText(3, 到货时间3.Text.Trim(), 备注3.Text.Trim());
                if (upflie3.PostedFile.FileName != "") //缺货3
                {
                    string upPath = upflie3.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        // With slot 3 the name takes the form OrderNo-quehuo-3-timestamp plus the
                        // extension.
                        string fileName = hdOrderNo.Value + "-quehuo-3-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(3));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie3.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(3), 到货时间3.Text.Trim(), 备注3.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 4: with no file the text goes through SaveRemarkText; with an allowed file
                // the image and text are saved together.
                if (upflie4.PostedFile.FileName == "") SaveRemarkText(4, 到货时间4.Text.Trim(), 备注4.Text.Trim());
                if (upflie4.PostedFile.FileName != "") //缺货4
                {
                    string upPath = upflie4.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        string fileName = hdOrderNo.Value + "-quehuo-4-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(4));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            // An empty UpLoadFileName means the slot had no image yet, so there is
                            // nothing to delete.
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie4.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(4), 到货时间4.Text.Trim(), 备注4.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 5 uses upflie5 with 到货时间5 and 备注5; the numbers must stay paired.
                if (upflie5.PostedFile.FileName == "") SaveRemarkText(5, 到货时间5.Text.Trim(), 备注5.Text.Trim());
                if (upflie5.PostedFile.FileName != "") //缺货5
                {
                    string upPath = upflie5.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        string fileName = hdOrderNo.Value + "-quehuo-5-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(5));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            // Only the old path stored on the record is deleted; other slots'
                            // images are untouched.
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie5.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(5), 到货时间5.Text.Trim(), 备注5.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 6 handles upflie6 the same way as the earlier slots.
                if (upflie6.PostedFile.FileName == "") SaveRemarkText(6, 到货时间6.Text.Trim(), 备注6.Text.Trim());
                if (upflie6.PostedFile.FileName != "") //缺货6
                {
                    string upPath = upflie6.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        string fileName = hdOrderNo.Value + "-quehuo-6-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(6));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            // Every slot saves into the same /Mall/upload folder; the OrderNo and
                            // slot number in the name keep the files apart.
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie6.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(6), 到货时间6.Text.Trim(), 备注6.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 7: the row Id is looked up again at save time, so the row it writes to is
                // whichever is seventh now.
                if (upflie7.PostedFile.FileName == "") SaveRemarkText(7, 到货时间7.Text.Trim(), 备注7.Text.Trim());
                if (upflie7.PostedFile.FileName != "") //缺货7
                {
                    string upPath = upflie7.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        string fileName = hdOrderNo.Value + "-quehuo-7-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(7));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie7.SaveAs(savePath);
                            // Stored as a site-relative path, which Server.MapPath turns back into
                            // a physical path when the image is later replaced.
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(7), 到货时间7.Text.Trim(), 备注7.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 8 handles upflie8 the same way as the earlier slots.
                if (upflie8.PostedFile.FileName == "") SaveRemarkText(8, 到货时间8.Text.Trim(), 备注8.Text.Trim());
                if (upflie8.PostedFile.FileName != "") //缺货8
                {
                    string upPath = upflie8.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        string fileName = hdOrderNo.Value + "-quehuo-8-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(8));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie8.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(8), 到货时间8.Text.Trim(), 备注8.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 9 handles upflie9 the same way as the earlier slots.
                if (upflie9.PostedFile.FileName == "") SaveRemarkText(9, 到货时间9.Text.Trim(), 备注9.Text.Trim());
                if (upflie9.PostedFile.FileName != "") //缺货9
                {
                    string upPath = upflie9.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        string fileName = hdOrderNo.Value + "-quehuo-9-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(9));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie9.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(9), 到货时间9.Text.Trim(), 备注9.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
                // Slot 10 is the last. Detail rows beyond the tenth have no slot, so they are
                // never saved from this page.
                if (upflie10.PostedFile.FileName == "") SaveRemarkText(10, 到货时间10.Text.Trim(), 备注10.Text.Trim());
                if (upflie10.PostedFile.FileName != "") //缺货10
                {
                    string upPath = upflie10.PostedFile.FileName; //要上传文件的路径
                    string fileType = upPath.Substring(upPath.LastIndexOf(".")); //要上传文件的类型

                    if (type.Contains(fileType))
                    {
                        // The slot number 10 in the name makes this prefix one character longer
                        // than the prefixes of slots 1 to 9.
                        string fileName = hdOrderNo.Value + "-quehuo-10-" + DateTime.Now.ToString("yyyyMMddhhmmss") + fileType;
                        tb_Shop_OrderRemark_item tb_Shop_OrderRemark_itemMod = tb_Shop_OrderRemark_itemBll.GetModel(hdOrderNo.Value, ItemId(10));
                        if (tb_Shop_OrderRemark_itemMod != null)
                        {
                            if (tb_Shop_OrderRemark_itemMod.UpLoadFileName != "")
                            {
                                string path2 = Server.MapPath(tb_Shop_OrderRemark_itemMod.UpLoadFileName);
                                File.Delete(path2);
                            }
                            string path = Server.MapPath("/Mall/upload"); //获取要上传到服务器的路径
                            string savePath = Path.Combine(path, fileName);
                            upflie10.SaveAs(savePath);
                            tb_Shop_OrderRemark_itemMod.UpLoadFileName = "/Mall/upload/" + fileName;
                        }
                        if (tb_Shop_OrderRemark_itemMod != null && tb_Shop_OrderRemark_itemBll.UpdateOrderRemark(hdOrderNo.Value, ItemId(10), 到货时间10.Text.Trim(), 备注10.Text.Trim(), tb_Shop_OrderRemark_itemMod.UpLoadFileName))
                        {
                        }
                    }     
                }
            }
            #endregion
            // Reached after all ten slots, whether or not any remark or image was actually
            // written.
            Response.Write("<script language=javascript>alert('保存成功！');window.close();</script>");
        }
        else
        {
            // Shown when the postback carries no id in ViewState, meaning the page was opened
            // without an OrderNo query value.
            Response.Write("<script language=javascript>alert('抱歉，不存在此编号的订单信息！');window.close();</script>");
        }
    }
   
}
