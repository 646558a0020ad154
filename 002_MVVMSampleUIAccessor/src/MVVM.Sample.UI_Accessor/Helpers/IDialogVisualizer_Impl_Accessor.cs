/*
 * Wraps an object implementing the dialog visualizer interface and forwards all six interface
 * members by name through reflection, so tests can drive an implementation through
 * IDialogVisualizer_Accessor. Each forwarding method builds a parameter type array to pick the
 * overload and an argument array in the same order. Every member is virtual, so a test can derive
 * from this wrapper and override single calls, for instance to fake ShowDialog results.
 */
namespace MVVM.Sample.UI.Helpers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    public class IDialogVisualizer_Impl : BaseShadow, IDialogVisualizer_Accessor
    {
        protected static PrivateType m_privateType;

        static IDialogVisualizer_Impl()
        {
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Helpers.IDialogVisualizer");
        }

        public IDialogVisualizer_Impl(PrivateObject target)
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

        public static IDialogVisualizer_Impl AttachShadow(object targetToShadow)
        {
            return new IDialogVisualizer_Impl(new PrivateObject(targetToShadow, m_privateType));
        }

        [ShadowingAttribute("Register@2")]
        public virtual void Register(string key, System.Type winType)
        {
            // Entry i of the type array describes entry i of the argument array; together they
            // select Register(string, Type).
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(System.Type);
            b[0] = key;
            b[1] = winType;
            m_privateObject.Invoke("Register", a, b);
        }
        [ShadowingAttribute("Unregister@1")]
        public virtual bool Unregister(string key)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = key;
            return ((bool)m_privateObject.Invoke("Unregister", a, b));
        }
        [ShadowingAttribute("Show@3")]
        public virtual bool Show(string key, bool setOwner, System.EventHandler<UICompletedEventArgs> completedProc)
        {
            // The three-entry type array separates this Show from the four-parameter overload that
            // also takes a state object.
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(bool);
            a[2] = typeof(System.EventHandler<UICompletedEventArgs>);
            b[0] = key;
            b[1] = setOwner;
            b[2] = completedProc;
            return ((bool)m_privateObject.Invoke("Show", a, b));
        }
        [ShadowingAttribute("ShowDialog@1")]
        public virtual System.Nullable<bool> ShowDialog(string key)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = key;
            // A null result unboxes to a null bool?, and a boxed value to that value.
            return ((System.Nullable<bool>)m_privateObject.Invoke("ShowDialog", a, b));
        }
        [ShadowingAttribute("Show@4")]
        public virtual bool Show(string key, object state, bool setOwner, System.EventHandler<UICompletedEventArgs> completedProc)
        {
            System.Type[] a = new System.Type[4];
            object[] b = new object[4];
            a[0] = typeof(string);
            a[1] = typeof(object);
            a[2] = typeof(bool);
            a[3] = typeof(System.EventHandler<UICompletedEventArgs>);
            b[0] = key;
            // A wrapper passed as state is replaced by the object it wraps, so the implementation
            // never sees the reflection wrapper. Other values, null included, pass through.
            b[1] = (state is BaseShadow) ? ((BaseShadow)state).Target : state;
            b[2] = setOwner;
            b[3] = completedProc;
            return ((bool)m_privateObject.Invoke("Show", a, b));
        }
        [ShadowingAttribute("ShowDialog@2")]
        public virtual System.Nullable<bool> ShowDialog(string key, object state)
        {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(object);
            b[0] = key;
            // Same unwrapping as in Show; only the object-typed argument needs it.
            b[1] = (state is BaseShadow) ? ((BaseShadow)state).Target : state;
            return ((System.Nullable<bool>)m_privateObject.Invoke("ShowDialog", a, b));
        }
    }
}
