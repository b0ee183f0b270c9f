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
// contact, phone and address go into the opener's tbCo, tbMan, tbTel and tbAddr, and the picker closes.
function SetClient(co, man, tel, addr) {
    var owner = window.dialogArguments || window.opener;
    var values = { tbCo: co, tbMan: man, tbTel: tel, tbAddr: addr };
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
