/*
 * Saves the code typed into TextBox1 to AuthCode.md5 in the site root, XORs that file byte by byte
 * with the repeating characters of md5key into License.md5, then deletes the plain file and shows
 * an alert, so each click replaces both files.
 */
using System;
using System.IO;
using System.Security.Cryptography;

public partial class Demo : System.Web.UI.Page {
    protected void Button1_Click(object sender, EventArgs e) {

        //加密密钥
        const string md5key = "LICENSE_KEY_PLACEHOLDER";

        //授权文件
        var authCode = TextBox1.Text;

        //授权文件路径
        var authPath = Server.MapPath("/AuthCode.md5");

        //md5文件
        if (File.Exists(authPath))
        {   //删除md5文件
            File.Delete(authPath);
        }

        //md5文件
        var md5file = new FileStream(authPath, FileMode.Create, FileAccess.Write);

        //向md5文件中写内容
        var sw = new StreamWriter(md5file);
        // WriteLine adds a line terminator after the code, and that terminator is XORed into
        // License.md5 as well.
        sw.WriteLine(authCode);
        sw.Close();

        //加密文件路径
        var enAuthPath = Server.MapPath("/License.md5");

        //如果加密文件已存在
        if (File.Exists(enAuthPath))
        {   //那么删除
            File.Delete(enAuthPath);
        }

        #region 加密授权码

        //判断文件是否存在
        if (File.Exists(authPath))
        {
            //密钥字符
            var key = md5key.ToCharArray();

            //读取缓冲区
            var md = new byte[1024];

            //密钥位置
            var k = 0;

            //读原始md5文件
            var md5FileS = new FileStream(authPath, FileMode.Open, FileAccess.Read);

            //写加密文件
            var enMd5FileS = new FileStream(enAuthPath, FileMode.Create, FileAccess.Write);

            //如果md5字符数大于1024
            if (md5FileS.Length > 1024)
            {
                int count;
                // k is not reset between 1024-byte chunks, so the key keeps cycling across chunks
                // and the output matches the single-read branch.
                while ((count = md5FileS.Read(md, 0, 1024)) > 0)
                {
                    for (var i = 0; i < count; i++)
                    {
                        // The key char is XORed with the byte and cast back to byte, keeping only
                        // the low 8 bits.
                        var enmd = (byte)(md[i] ^ key[k++]);
                        enMd5FileS.WriteByte(enmd);
                        // Wraps the key index: with a 4-character key, bytes 0 to 3 use key[0] to
                        // key[3] and byte 4 uses key[0] again.
                        if (k >= md5key.Length)
                            k = 0;
                    }
                }
            }
            else
            {
                var enmd = new byte[(int)md5FileS.Length];
                md5FileS.Read(enmd, 0, (int)md5FileS.Length);

                foreach (var t in enmd)
                {
                    var defmd = (byte)(t ^ key[k++]);
                    enMd5FileS.WriteByte(defmd);
                    if (k >= md5key.Length)
                        k = 0;
                }
            }
            md5FileS.Close();
            // Closing both streams first releases their handles before AuthCode.md5 is deleted.
            enMd5FileS.Close();

            //删除原文件
            File.Delete(authPath);
        }
        #endregion


        //提示用户
        Response.Write("<script>alert('操作成功！');history.back();</script>");
    }
}
