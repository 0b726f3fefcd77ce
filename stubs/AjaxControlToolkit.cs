// Stand-in for the AJAX Control Toolkit, which no registry serves: only what FontSize calls, and no scripts.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.Design;

namespace AjaxControlToolkit
{
    public abstract class ExtenderControlBase : ExtenderControl
    {
        public bool EnableClientState { get; set; }

        public string ClientState { get; set; }

        protected V GetPropertyValue<V>(string name, V nullValue)
        {
            return ViewState[name] == null ? nullValue : (V)ViewState[name];
        }

        protected string GetPropertyStringValue(string name)
        {
            return GetPropertyValue(name, "");
        }

        protected void SetPropertyStringValue(string name, string value)
        {
            ViewState[name] = value;
        }

        protected void SetPropertyIntValue(string name, int value)
        {
            ViewState[name] = value;
        }

        /// <summary>
        /// Only the class's own script resource is returned here, while the toolkit also adds the
        /// scripts of its RequiredScript dependencies.
        /// </summary>
        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            yield return new ScriptReference(GetType().GetCustomAttribute<ClientScriptResourceAttribute>().ResourceName, GetType().Assembly.FullName);
        }

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            ScriptBehaviorDescriptor descriptor = new ScriptBehaviorDescriptor(GetType().GetCustomAttribute<ClientScriptResourceAttribute>().ComponentType, targetControl.ClientID);
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                object value = property.IsDefined(typeof(ExtenderControlPropertyAttribute)) ? property.GetValue(this) : null;
                if (value == null || value.Equals(""))
                {
                    continue;
                }
                string name = property.GetCustomAttribute<ClientPropertyNameAttribute>().Name;
                if (property.IsDefined(typeof(IDReferencePropertyAttribute)))
                {
                    value = NamingContainer.FindControl((string)value).ClientID;
                }
                if (property.IsDefined(typeof(ElementReferenceAttribute)))
                {
                    descriptor.AddElementProperty(name, (string)value);
                }
                else
                {
                    descriptor.AddProperty(name, value);
                }
            }
            yield return descriptor;
        }
    }

    public class ClientScriptResourceAttribute : Attribute
    {
        public string ComponentType, ResourceName;

        public ClientScriptResourceAttribute(string componentType, string resourceName)
        {
            ComponentType = componentType;
            ResourceName = resourceName;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiredScriptAttribute : Attribute
    {
        /// <summary>
        /// The script type is ignored in this stub, unlike the toolkit, whose RequiredScript
        /// attribute records the type so that the scripts it names are loaded ahead of the
        /// control's own.
        /// </summary>
        public RequiredScriptAttribute(Type scriptType) { }
    }

    public class ExtenderControlPropertyAttribute : Attribute { }

    public class ClientPropertyNameAttribute : Attribute
    {
        public string Name;

        public ClientPropertyNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class ElementReferenceAttribute : Attribute { }

    public class CommonToolkitScripts { }
    public class AnimationScripts { }
    public class HoverExtender { }
    public class PopupExtender { }
}

namespace AjaxControlToolkit.Design
{
    public class ExtenderControlBaseDesigner<T> : ExtenderControlDesigner where T : ExtenderControlBase { }
}
