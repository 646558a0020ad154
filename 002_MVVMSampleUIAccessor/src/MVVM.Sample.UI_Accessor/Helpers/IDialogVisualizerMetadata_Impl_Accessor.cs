/*
 * Exposes the Key and ExportTypeIdentity values of an object implementing the dialog visualizer
 * metadata interface. Each value is read by calling its property's getter by name through
 * reflection. Both are read-only here and virtual, so a test can subclass this wrapper to return
 * fixed values.
 */
namespace MVVM.Sample.UI.Helpers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    public class IDialogVisualizerMetadata_Impl : BaseShadow, IDialogVisualizerMetadata_Accessor
    {
        protected static PrivateType m_privateType;

        static IDialogVisualizerMetadata_Impl()
        {
            // The type looked up here is the interface itself, not a concrete class.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Helpers.IDialogVisualizerMetadata");
        }

        public IDialogVisualizerMetadata_Impl(PrivateObject target)
            : 
                base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IDialogVisualizerMetadata_Impl AttachShadow(object targetToShadow)
        {
            return new IDialogVisualizerMetadata_Impl(new PrivateObject(targetToShadow, m_privateType));
        }

        [ShadowingAttribute("Key")]
        public virtual string Key
        {
            [ShadowingAttribute("get_Key@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)m_privateObject.Invoke("get_Key", a, b));
            }
        }

        [ShadowingAttribute("ExportTypeIdentity")]
        public virtual string ExportTypeIdentity
        {
            [ShadowingAttribute("get_ExportTypeIdentity@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Empty type and argument arrays call the parameterless getter; the string cast
                // keeps a null value as null.
                return ((string)m_privateObject.Invoke("get_ExportTypeIdentity", a, b));
            }
        }
    }
}
