// The dialogs' drag-and-close script (Product/FxdAdd.aspx, Shop/GenZong.aspx): the title bar drags the window
// that OpenWin opened, a double click on it and 关闭 close it.

var dragX = null, dragY;

// The title bar pressed: where the mouse is on the screen.
function StartDrag() {
    dragX = window.event.screenX;
    dragY = window.event.screenY;
}

// The mouse moved: while the title bar is held, the window moves as far as the mouse.
function RmoveDrag() {
    if (dragX == null) return;
    window.moveBy(window.event.screenX - dragX, window.event.screenY - dragY);
    dragX = window.event.screenX;
    dragY = window.event.screenY;
}

// The mouse released: the drag ends.
function EndDrag() {
    dragX = null;
}

// A double click on the title bar closes the window.
function DblClose() {
    window.close();
}

// 关闭 (parent.CloseLayout(); parent is the window itself): closes the window.
function CloseLayout() {
    window.close();
}
