// The site's own script: the functions that the pages' markup and code call.

// A dialog window of width x height pixels (780 x 468 when not given) showing url. The opening window is the
// dialog's window.dialogArguments, which the dialogs read (pickers hand their choice back through it); where the
// browser has no showModalDialog, an ordinary window is given it.
function openwin(url, width, height) {
    width = width || 780;
    height = height || 468;
    if (window.showModalDialog)
        return window.showModalDialog(url, window, "dialogWidth:" + width + "px;dialogHeight:" + height + "px;center:yes;help:no;status:no;scroll:yes;resizable:yes");
    var win = window.open(url, "_blank", "width=" + width + ",height=" + height + ",scrollbars=yes,resizable=yes");
    win.dialogArguments = window;
    return win;
}

// The print and edit windows of the lists (openwin2) and the detail windows (openwin3).
function openwin2(url, width, height) {
    return openwin(url, width, height);
}

function openwin3(url, width, height) {
    return openwin(url, width, height);
}

// The shop's detail windows: OpenWin(title, url, width, height).
function OpenWin(title, url, width, height) {
    return openwin(url, width, height);
}

// A named window: openWindowOper(url, name, title, width, height).
function openWindowOper(url, name, title, width, height) {
    return window.open(url, name, "width=" + width + ",height=" + height + ",scrollbars=yes,resizable=yes");
}

// A dialog's close button: closeWin(0).
function closeWin(value) {
    window.returnValue = value;
    window.close();
}

// A dialog's close after its job (parent.CloseReflesh(): the shop's cart picker Shop/GetComm once it has put the goods
// into the cart): the opening window shows itself again, with what the dialog saved, and the dialog closes.
function CloseReflesh() {
    var owner = window.dialogArguments || window.opener;
    if (owner) owner.location.reload();
    window.close();
}

// A form's check before it posts (return checknull(this.form)): a field whose check_null attribute holds a
// message must not be empty.
function checknull(form) {
    for (var i = 0; i < form.elements.length; i++) {
        var field = form.elements[i];
        var message = field.getAttribute("check_null");
        if (message != null && field.value.replace(/^\s+|\s+$/g, "") == "") {
            alert(message);
            field.focus();
            return false;
        }
    }
    return true;
}

// A client picker's hand-back (Client/GetClient, GetGys, GetCoGys, Function/GetBjdClient): the chosen company,
// contact, phone and address go into the opener's tbCo, tbMan, tbTel and tbAddr, and the picker closes. The fourth
// value goes into tbFax where the opener has no tbAddr (the quotations Function/BjdAdd, BjdEdit: GetBjdClient hands
// back the fax).
function SetClient(co, man, tel, addr) {
    var owner = window.dialogArguments || window.opener;
    var values = { tbCo: co, tbMan: man, tbTel: tel };
    values[owner.document.getElementById("tbAddr") ? "tbAddr" : "tbFax"] = addr;
    for (var id in values) {
        var field = owner.document.getElementById(id);
        if (field != null && values[id] != null) field.value = values[id];
    }
    window.returnValue = 1;
    window.close();
}

// A picture's onload: DrawImage(img, width, height) fits it, in proportion, into its box (the width and height
// given, else those of the img).
function DrawImage(img, width, height) {
    width = width || img.getAttribute("width");
    height = height || img.getAttribute("height");
    var picture = new Image();
    picture.src = img.src;
    if (width > 0 && height > 0 && picture.width > 0 && picture.height > 0) {
        var ratio = Math.min(width / picture.width, height / picture.height);
        img.width = Math.round(picture.width * ratio);
        img.height = Math.round(picture.height * ratio);
    }
}

// The quantity box's up and down buttons (not below 0).
function SetSnAdd(id) {
    var box = document.getElementById(id);
    box.value = (parseFloat(box.value) || 0) + 1;
}

function SetSnSub(id) {
    var box = document.getElementById(id);
    box.value = Math.max((parseFloat(box.value) || 0) - 1, 0);
}

// The phone shop's cart button (its client click ends with return false): the button posts back with the
// goods' quantity box, and the page puts the goods in the member's cart.
function SendCart(clientId, commId, snId, buttonId, price) {
    var button = document.getElementById(buttonId);
    button.onclick = null;
    button.click();
}

// The phone shop's payment tabs: Change_S(n) shows tab n (menu n, Tab n) and hides the others.
function Change_S(n) {
    for (var i = 1; i <= 3; i++) {
        document.getElementById("menu" + i).className = i == n ? "menu2" : "menu1";
        document.getElementById("Tab" + i).className = i == n ? "block" : "unblock";
    }
}

// The pager of Ascx/PageNavigator2.ascx: the grid (table id) shows its rows a page at a time, of the page size
// LastPage is given (10 rows when it is 0).
function PageNavigator2(id, page, size) {
    var table = document.getElementById(id);
    if (table == null) return;
    size = size || table.pageSize || 10;
    var rows = table.rows.length - 1;
    var last = Math.max(Math.ceil(rows / size) - 1, 0);
    table.pageSize = size;
    table.page = Math.min(Math.max(page, 0), last);
    for (var i = 1; i <= rows; i++)
        table.rows[i].style.display = Math.floor((i - 1) / size) == table.page ? "" : "none";
}

function FirstPage(id) {
    PageNavigator2(id, 0);
}

function PreviousPage(id) {
    var table = document.getElementById(id);
    PageNavigator2(id, (table && table.page || 0) - 1);
}

function NextPage(id) {
    var table = document.getElementById(id);
    PageNavigator2(id, (table && table.page || 0) + 1);
}

function LastPage(id, size) {
    PageNavigator2(id, Number.MAX_VALUE, size);
}

// The goods picker's hand-back (Product/GetComm): the chosen goods' code, name and unit go into the opener's
// tbCommBh, tbCommMc and tbCommDw, and the picker closes. A page's own SetComm() (the button that opens the picker)
// is defined after this script and stands in its place there.
function SetComm(code, name, unit) {
    var owner = window.dialogArguments || window.opener;
    var values = { tbCommBh: code, tbCommMc: name, tbCommDw: unit };
    for (var id in values) {
        var field = owner.document.getElementById(id);
        if (field != null && values[id] != null) field.value = values[id];
    }
    window.returnValue = 1;
    window.close();
}

// A grid's stripes (senfe(id, colour, other colour, hover colour)): its rows below the header take the two colours
// in turn and the third while the mouse is over them. A page without the grid is left as it is.
function senfe(id, colour1, colour2, hover) {
    var table = document.getElementById(id);
    if (table == null) return;
    for (var i = 1; i < table.rows.length; i++) {
        var row = table.rows[i];
        row.stripe = i % 2 == 1 ? colour1 : colour2;
        row.style.backgroundColor = row.stripe;
        row.onmouseover = function () { this.style.backgroundColor = hover; };
        row.onmouseout = function () { this.style.backgroundColor = this.stripe; };
    }
}

// The waiting message of a button that posts a long job (Shop/YunFei_Sf): WaitOpen(text) shows the text.
function WaitOpen(text) {
    var box = document.createElement("div");
    box.style.cssText = "position:fixed;top:40%;left:0;width:100%;text-align:center;font-weight:bold;color:#FF0000";
    box.appendChild(document.createTextNode(text));
    document.body.appendChild(box);
}

// An element by its id, else by its name: Asp("search_goods") (the phone shop's search box, Wap/Home).
function Asp(id) {
    return document.getElementById(id) || document.getElementsByName(id)[0];
}

// The phone shop's message box: initAlert({title, content, buttons: [{text}]}) shows the title and the content
// with the buttons, each of which closes it.
function initAlert(options) {
    var box = document.createElement("div");
    box.style.cssText = "position:fixed;top:30%;left:10%;width:80%;background:#FFFFFF;border:1px solid #999999;padding:10px;text-align:center;z-index:999";
    var title = document.createElement("h4");
    title.appendChild(document.createTextNode(options.title || ""));
    var content = document.createElement("p");
    content.appendChild(document.createTextNode(options.content || ""));
    box.appendChild(title);
    box.appendChild(content);
    var buttons = options.buttons || [];
    for (var i = 0; i < buttons.length; i++) {
        var button = document.createElement("input");
        button.type = "button";
        button.value = buttons[i].text;
        button.onclick = function () { box.parentNode.removeChild(box); };
        box.appendChild(button);
    }
    document.body.appendChild(box);
}

// The colours of the start page's picture show (Default.aspx): ColorHex2Dec(text, background, current number)
// gives them as a list; the page sets them as style colours and as the player's bgcolor, which take "#RRGGBB".
function ColorHex2Dec() {
    return Array.prototype.slice.call(arguments);
}
