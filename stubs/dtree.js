// Stand-in for dtree.js, the dTree tree-menu script that the category trees load (../www.bravero.co_CSS/dtree.js,
// served there by scripts/serve.sh) and that no registry serves. It holds the members the pages call:
// d = new dTree('d'); d.add(id, pid, name, url, ...); document.write(d); d.openAll(); d.closeAll().
// The tree is drawn open, as nested lists of links to each node's url (a node without url is its name).
function dTree(objName) {
    this.obj = objName;
    this.nodes = [];
}

dTree.prototype.add = function (id, pid, name, url) {
    this.nodes.push({ id: id, pid: pid, name: name, url: url });
};

dTree.prototype.toString = function () {
    var nodes = this.nodes;
    function list(pid) {
        var html = "";
        for (var i = 0; i < nodes.length; i++) {
            var node = nodes[i];
            if (node.pid != pid) continue;
            html += "<li>" + (node.url ? '<a href="' + node.url + '">' + node.name + "</a>" : node.name) + list(node.id) + "</li>";
        }
        return html == "" ? "" : "<ul>" + html + "</ul>";
    }
    return '<div class="dtree">' + list(-1) + "</div>";
};

dTree.prototype.openAll = function () {
};

dTree.prototype.closeAll = function () {
};
