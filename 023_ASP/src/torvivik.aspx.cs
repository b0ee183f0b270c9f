/*
 * Code-behind whose Page_Load handler is empty and does no work.
 */
using System;

public partial class Gys_torvivik : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
