using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI
{
	/// <summary>
	///Shadow accessor that gives unit tests access to the private members of App.
	///</summary>
	[ShadowingAttribute(@"MVVM.Sample.UI.App")]
	public class App_Accessor : BaseShadow
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static App_Accessor()
		{
			// The assembly is loaded by this full name, so its version and key token must match
			// the built MVVM.Sample.UI assembly. Otherwise the type cannot be resolved when the
			// accessor is first used.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.App");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="App_Accessor"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public App_Accessor(PrivateObject target) : base(target) { }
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
		public static App_Accessor AttachShadow(object targetToShadow)
		{
			// Member lookups go through the shared App type rather than the runtime type of the
			// target.
			return new App_Accessor(new PrivateObject(targetToShadow, m_privateType));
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
		///Invokes Main.
		///</summary>
		[ShadowingAttribute(@"Main@0")]
		public static void Main()
        {
// The empty type list selects the parameterless Main overload. It is invoked on the type, so no
// instance is needed.
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
m_privateType.InvokeStatic(@"Main", paramTypes, paramValues);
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
