/*
 * Wraps an instance of the export attribute class from MVVM.Sample.UI so that tests can read and
 * change its Key through reflection. The static constructor resolves the class once, and
 * AttachShadow binds the wrapper to an existing attribute object.
 */
namespace MVVM.Sample.UI.Helpers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("MVVM.Sample.UI.Helpers.ExportDialogVisualizerAttribute")]
    public class ExportDialogVisualizerAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static ExportDialogVisualizerAttribute_Accessor()
        {
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Helpers.ExportDialogVisualizerAttribute");
        }

        public ExportDialogVisualizerAttribute_Accessor(PrivateObject target)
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

        public static ExportDialogVisualizerAttribute_Accessor AttachShadow(object targetToShadow)
        {
            return new ExportDialogVisualizerAttribute_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }

        [ShadowingAttribute("Key")]
        public string Key
        {
            [ShadowingAttribute("get_Key@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // get_Key is the method behind the Key property, so this runs the attribute's own
                // getter; the empty type array selects the parameterless form.
                return ((string)m_privateObject.Invoke("get_Key", a, b));
            }

            [ShadowingAttribute("set_Key@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                // Goes through set_Key rather than writing a field, so any logic in the setter
                // runs.
                m_privateObject.Invoke("set_Key", a, b);
            }
        }
    }
}
