/*
 * Design-time designer that FontSizeExtender names in its Designer attribute; it adds nothing, so
 * all behavior comes from the generic toolkit base.
 */
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using AjaxControlToolkit.Design;

namespace FontSize
{
    internal class FontSizeDesigner : ExtenderControlBaseDesigner<FontSizeExtender>
    {
        public FontSizeDesigner() { }
    }

}
