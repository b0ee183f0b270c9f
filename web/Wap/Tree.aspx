<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Tree.aspx.cs" Inherits="Wap_Tree" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Xml" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>
<%= Request.Url.Host == "localhost" ? "" : "location ='Error.aspx';" %>
<form id="form1" runat="server">
<%
    string xmlPath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
    XmlDocument treeDoc = new XmlDocument();
    treeDoc.XmlResolver = null;
    treeDoc.Load(xmlPath);
    XmlNode rootNode = treeDoc.SelectSingleNode("Hardware");
    XmlNodeList topNodes = rootNode.ChildNodes;
    foreach (XmlNode topNode in topNodes)
    {
        XmlElement topElement = (XmlElement)topNode;
%>
                      <li id="tree-li" data-code="<%= topElement.GetAttribute("Value") %>"> 
                        <%= topElement.GetAttribute("Text") %>
                      </li>
<%
    }
%>
                    </ul>
				  </div></td>
                <td width="86%" bgcolor="#EEEEEE">
				<div class="tree2-nav" id="TreeRight">
<%
    foreach (XmlNode topNode in topNodes)
    {
        XmlElement topElement = (XmlElement)topNode;
%>
					<ul id="Tab<%= topElement.GetAttribute("Value") %>" style="DISPLAY:none">
                      <li id="Li1" onClick="location='ProductCart.aspx?Tree=<%= topElement.GetAttribute("Value") %>'"> 
                        <a href="ProductCart.aspx?Tree=<%= topElement.GetAttribute("Value") %>"> 
                        <strong><%= topElement.GetAttribute("Text") %> >></strong> </a></li>
<%
        foreach (XmlNode subNode in topElement.ChildNodes)
        {
            XmlElement subElement = (XmlElement)subNode;
%>
				  	  <li id="tree-li" onClick="location='ProductCart.aspx?Tree=<%= subElement.GetAttribute("Value") %>'"> 
                        <a href="ProductCart.aspx?Tree=<%= subElement.GetAttribute("Value") %>"> 
                        <%= subElement.GetAttribute("Text") %>
                        </a> </li>
<%
        }
%>
					</ul>
<%
    }
%>
				</div>
				</td>
              </tr>
            </table></td>
          </tr>
        </table>
	</div>
    
</div>  <!--mainBody-->

<!--吸底导航-->
<uc1:foot ID="End1" runat="server" />
</form>
