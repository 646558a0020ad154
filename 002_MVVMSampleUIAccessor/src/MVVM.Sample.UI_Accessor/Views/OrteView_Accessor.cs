using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI.Views
{
	/// <summary>
	///Shadow accessor that gives unit tests access to the private members of OrteView.
	///</summary>
	[ShadowingAttribute(@"MVVM.Sample.UI.Views.OrteView")]
	public class OrteView_Accessor : BaseShadow, System.Windows.Markup.IComponentConnector
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static OrteView_Accessor()
		{
			// This assembly name and version must match the built MVVM.Sample.UI assembly. A
			// mismatch makes the static constructor throw on first use.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Views.OrteView");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OrteView_Accessor"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public OrteView_Accessor(PrivateObject target) : base(target) { }
		/// <summary>
		/// Gets the wrapped type for this shadow.
		/// </summary>
		public static PrivateType ShadowedType
		{
			get
			{
				return m_privateType;
			}
		}
		/// <summary>
		/// Attaches a shadow to an existing object.
		/// </summary>
		/// <param name="targetToShadow">Object to shadow</param>
		/// <returns>A shadow class for the object.</returns>
		public static OrteView_Accessor AttachShadow(object targetToShadow)
		{
			// Lookups use the OrteView type given here, not the runtime type of targetToShadow.
			return new OrteView_Accessor(new PrivateObject(targetToShadow, m_privateType));
		}

		#endregion


		///<summary>
		///Invokes InitializeComponent.
		///</summary>
		[ShadowingAttribute(@"InitializeComponent@0")]
		public void InitializeComponent()
		{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
m_privateObject.Invoke(@"InitializeComponent", paramTypes, paramValues);
		}

		///<summary>
		///Invokes _CreateDelegate.
		///</summary>
		[ShadowingAttribute(@"_CreateDelegate@2")]
		public Delegate _CreateDelegate(Type delegateType, string handler)
		{
Type[] paramTypes = new Type[2];
object[] paramValues = new object[2];
paramTypes[0] = typeof(Type);
paramTypes[1] = typeof(string);
paramValues[0] = delegateType;
paramValues[1] = handler;
// The parameter types are matched in declared order. A wrong order or type finds no method, and
// Invoke throws.
return (Delegate)(m_privateObject.Invoke(@"_CreateDelegate", paramTypes, paramValues));
		}

		///<summary>
		///Implements System.Windows.Markup.IComponentConnector
		///</summary>
		[ShadowingAttribute(@"System.Windows.Markup.IComponentConnector.Connect@2")]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
Type[] paramTypes = new Type[2];
object[] paramValues = new object[2];
paramTypes[0] = typeof(int);
paramTypes[1] = typeof(object);
paramValues[0] = connectionId;
// An accessor is unwrapped to its Target so that Connect receives the real element. Null passes
// through unchanged.
paramValues[1] = ((target != null) && (target is BaseShadow)) ? ((BaseShadow)target).Target : target;
// This is the full name the compiler gives an explicitly implemented interface method. Callers
// reach it only by casting to IComponentConnector.
m_privateObject.Invoke(@"System.Windows.Markup.IComponentConnector.Connect", paramTypes, paramValues);
		}
		///<summary>
		///Gets or sets the _contentLoaded.
		///</summary>
		[ShadowingAttribute(@"_contentLoaded")]
		public bool _contentLoaded
		{
			get
			{
return (bool)(m_privateObject.GetField(@"_contentLoaded"));
			}
            set { m_privateObject.SetField(@"_contentLoaded", value); }
		}
	}
}
