/*
 * Gives tests reflection access to the string length validator attribute in MVVM.Sample.UI. It
 * covers the Minimum, Maximum and DisplayName properties, the RealName and Validate methods, and
 * the private _min, _max and _displayName fields. Property and method wrappers invoke the real
 * members by name, so their code runs; the underscore-named properties read and write the fields
 * directly and skip that code. A test can therefore compare Minimum with _min to see whether the
 * getter returns the stored field or derives its value. The static constructor resolves the class
 * once, and AttachShadow binds the wrapper to an existing instance.
 */
namespace MVVM.Sample.UI.Validators
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("MVVM.Sample.UI.Validators.StringLengthAttribute")]
    public class StringLengthAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static StringLengthAttribute_Accessor()
        {
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Validators.StringLengthAttribute");
        }

        public StringLengthAttribute_Accessor(PrivateObject target)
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

        public static StringLengthAttribute_Accessor AttachShadow(object targetToShadow)
        {
            return new StringLengthAttribute_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }

        [ShadowingAttribute("Minimum")]
        public int Minimum
        {
            [ShadowingAttribute("get_Minimum@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The object result is unboxed to int; a null result or a boxed value of another
                // type would throw here.
                return ((int)m_privateObject.Invoke("get_Minimum", a, b));
            }

            [ShadowingAttribute("set_Minimum@1")]
            set
            {
                // typeof(int) must match the setter's parameter exactly; the int value is boxed
                // into the argument array.
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = value;
                m_privateObject.Invoke("set_Minimum", a, b);
            }
        }

        [ShadowingAttribute("Maximum")]
        public int Maximum
        {
            [ShadowingAttribute("get_Maximum@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((int)m_privateObject.Invoke("get_Maximum", a, b));
            }

            [ShadowingAttribute("set_Maximum@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = value;
                m_privateObject.Invoke("set_Maximum", a, b);
            }
        }

        [ShadowingAttribute("DisplayName")]
        public string DisplayName
        {
            [ShadowingAttribute("get_DisplayName@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)m_privateObject.Invoke("get_DisplayName", a, b));
            }

            [ShadowingAttribute("set_DisplayName@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_DisplayName", a, b);
            }
        }

        [ShadowingAttribute("RealName@1")]
        public string RealName(string name)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = name;
            return ((string)m_privateObject.Invoke("RealName", a, b));
        }

        [ShadowingAttribute("Validate@2")]
        public string Validate(string name, object newValue)
        {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(object);
            b[0] = name;
            // Only newValue is typed object, so only it is unwrapped: a wrapper becomes its
            // Target, and anything else, null included, passes through.
            b[1] = (newValue is BaseShadow) ? ((BaseShadow)newValue).Target : newValue;
            return ((string)m_privateObject.Invoke("Validate", a, b));
        }

        [ShadowingAttribute("_min")]
        public int _min
        {
            get
            {
                return ((int)m_privateObject.GetField("_min"));
            }

            set
            {
                // Writing _min directly skips set_Minimum, so a test can, for example, store a
                // minimum larger than _max and then call Validate to observe the result.
                m_privateObject.SetField("_min", value);
            }
        }

        [ShadowingAttribute("_max")]
        public int _max
        {
            get
            {
                return ((int)m_privateObject.GetField("_max"));
            }

            set
            {
                // Same direct write for the upper bound, bypassing set_Maximum.
                m_privateObject.SetField("_max", value);
            }
        }

        [ShadowingAttribute("_displayName")]
        public string _displayName
        {
            get
            {
                return ((string)m_privateObject.GetField("_displayName"));
            }

            set
            {
                // Direct write of the stored name, bypassing set_DisplayName.
                m_privateObject.SetField("_displayName", value);
            }
        }
    }
}
