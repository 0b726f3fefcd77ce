using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.WebControls;

using AjaxControlToolkit;
using AjaxControlToolkit.Design;

[assembly: WebResource("FontSize.FontSizeBehavior.js", "text/javascript")]

namespace FontSize
{

    /// <summary>
    /// FontSizeExtender extends a panel and allows the
    /// end user to increase or decrease the font size of the object being targeted.
    /// </summary>
    [TargetControlType(typeof(Panel))]
    [Designer(typeof(FontSizeDesigner))]
    [ClientScriptResource("FontSize.FontSizeBehavior", "FontSize.FontSizeBehavior.js")]
    [RequiredScript(typeof(CommonToolkitScripts))]
    [RequiredScript(typeof(AnimationScripts))]
    [RequiredScript(typeof(HoverExtender))]
    [RequiredScript(typeof(PopupExtender))]
    public class FontSizeExtender : ExtenderControlBase
    {
        /// <summary>
        /// The attributes above make the page load the behavior script plus the toolkit, animation,
        /// hover and popup scripts, so the browser script can resize the panel.
        /// </summary>
        public FontSizeExtender()
            : base()
        {
            //Workaround for bug where the default value gets overwitten by the "value" sent down to the client in ClientState, which is actually always empty.
            this.EnableClientState = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Reads ClientState and drops the value.
            _ = ClientState;
        }

        /// <summary>
        /// The Id of the panel whose font size is changed
        /// </summary>
        [DefaultValue("")]
        [ExtenderControlProperty]
        [ClientPropertyName("sizePanelElement")]
        [IDReferenceProperty(typeof(System.Web.UI.WebControls.Panel))]
        [ElementReference]
        public string SizePanelControlID
        {
            // The ID is sent to the browser script as "sizePanelElement" and is resolved there to
            // the element.
            get { return GetPropertyStringValue("SizePanelControlID"); }
            set { SetPropertyStringValue("SizePanelControlID", value); }
        }

        /// <summary>
        /// The Id of the control that increases the font size
        /// </summary>
        [DefaultValue("")]
        [ExtenderControlProperty]
        [ClientPropertyName("incrementElement")]
        [IDReferenceProperty(typeof(System.Web.UI.WebControls.IButtonControl))]
        [ElementReference]
        public string IncreaseSizeControlID
        {
            get { return GetPropertyStringValue("IncreaseSizeControlID"); }
            set { SetPropertyStringValue("IncreaseSizeControlID", value); }
        }

        /// <summary>
        /// The Id of the control that decreases the font size
        /// </summary>
        [DefaultValue("")]
        [ExtenderControlProperty]
        [ClientPropertyName("decrementElement")]
        [IDReferenceProperty(typeof(System.Web.UI.WebControls.IButtonControl))]
        [ElementReference]
        public string DecreaseSizeControlID
        {
            get { return GetPropertyStringValue("DecreaseSizeControlID"); }
            set { SetPropertyStringValue("DecreaseSizeControlID", value); }
        }

        /// <summary>
        /// The css class to apply to the target when it's being hovered over
        /// </summary>
        [DefaultValue("")]
        [ExtenderControlProperty]
        [ClientPropertyName("hoverCssClass")]
        public string PanelHoverCssClass
        {
            // The stored key is "PanelHoverCssStyle", not the property name, so any other code
            // reading this value must use that key.
            get { return GetPropertyStringValue("PanelHoverCssStyle"); }
            set { SetPropertyStringValue("PanelHoverCssStyle", value); }
        }

        /// <summary>
        /// The font size increment
        /// </summary>
        [DefaultValue("2")]
        [ExtenderControlProperty]
        [ClientPropertyName("fontSizeIncrement")]
        public int FontSizeIncrement
        {
            // Defaults to 2 when nothing has been set.
            get { return GetPropertyValue("FontSizeIncrement", 2); }
            set { SetPropertyIntValue("FontSizeIncrement", value); }
        }
    }
}
