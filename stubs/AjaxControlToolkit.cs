// Stand-in for the AJAX Control Toolkit, which no registry here serves: only what FontSize calls.
// It has no toolkit scripts, so the classes that [RequiredScript] names are empty.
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

        private ClientScriptResourceAttribute Script
        {
            get { return (ClientScriptResourceAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ClientScriptResourceAttribute)); }
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            yield return new ScriptReference(Script.ResourceName, GetType().Assembly.FullName);
        }

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            ScriptBehaviorDescriptor descriptor = new ScriptBehaviorDescriptor(Script.ComponentType, targetControl.ClientID);
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                object value = property.IsDefined(typeof(ExtenderControlPropertyAttribute), true) ? property.GetValue(this, null) : null;
                if (value == null || value.Equals(""))
                {
                    continue;
                }
                string name = ((ClientPropertyNameAttribute)Attribute.GetCustomAttribute(property, typeof(ClientPropertyNameAttribute))).Name;
                if (property.IsDefined(typeof(IDReferencePropertyAttribute), true))
                {
                    value = NamingContainer.FindControl((string)value).ClientID;
                }
                if (property.IsDefined(typeof(ElementReferenceAttribute), true))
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

    public sealed class ClientScriptResourceAttribute : Attribute
    {
        public ClientScriptResourceAttribute(string componentType, string resourceName)
        {
            ComponentType = componentType;
            ResourceName = resourceName;
        }

        public string ComponentType { get; }

        public string ResourceName { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequiredScriptAttribute : Attribute
    {
        public RequiredScriptAttribute(Type scriptType) { }
    }

    public sealed class ExtenderControlPropertyAttribute : Attribute { }

    public sealed class ClientPropertyNameAttribute : Attribute
    {
        public ClientPropertyNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public sealed class ElementReferenceAttribute : Attribute { }

    public class CommonToolkitScripts { }

    public class AnimationScripts { }

    public class HoverExtender { }

    public class PopupExtender { }
}

namespace AjaxControlToolkit.Design
{
    public class ExtenderControlBaseDesigner<T> : ExtenderControlDesigner where T : ExtenderControlBase { }
}
