using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	///Shadow accessor that gives unit tests access to the members of HeaderAlignment.
	///</summary>
	[ShadowingAttribute(@"MVVM.Sample.UI.Helpers.HeaderAlignment")]
	public class HeaderAlignment_Accessor : BaseShadow
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static HeaderAlignment_Accessor()
		{
			// The assembly is loaded by this full name, so its version and key token must match
			// the built MVVM.Sample.UI assembly, or the type cannot be resolved.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Helpers.HeaderAlignment");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderAlignment_Accessor"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public HeaderAlignment_Accessor(PrivateObject target) : base(target) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderAlignment_Accessor"/> class that can be used as a shadow
		/// to a new object of the shadowed type.
		/// </summary>
		public HeaderAlignment_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null)) { }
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
		public static HeaderAlignment_Accessor AttachShadow(object targetToShadow)
		{
			// Member lookups go through the shared HeaderAlignment type rather than the runtime
			// type of the target.
			return new HeaderAlignment_Accessor(new PrivateObject(targetToShadow, m_privateType));
		}

		#endregion


		///<summary>
		///Gets or sets the value__.
		///</summary>
		[ShadowingAttribute(@"value__")]
		public int value__
		{
			get
			{
// GetField returns object, and the cast unboxes it, so it fails if the field does not hold an int.
return (int)(m_privateObject.GetField(@"value__"));
			}
            set { m_privateObject.SetField(@"value__", value); }
		}

		///<summary>
		///Gets Left.
		///</summary>
		[ShadowingAttribute(@"Left")]
		public static MVVM.Sample.UI.Helpers.HeaderAlignment Left
		{
			get
			{
// The field is read from the type without an instance. Center and Right read the same way, and
// each cast fails if the field is not a HeaderAlignment.
return (MVVM.Sample.UI.Helpers.HeaderAlignment)(m_privateType.GetStaticField("Left"));
			}
		}

		///<summary>
		///Gets Right.
		///</summary>
		[ShadowingAttribute(@"Right")]
		public static MVVM.Sample.UI.Helpers.HeaderAlignment Right
		{
			get
			{
return (MVVM.Sample.UI.Helpers.HeaderAlignment)(m_privateType.GetStaticField("Right"));
			}
		}

		///<summary>
		///Gets Center.
		///</summary>
		[ShadowingAttribute(@"Center")]
		public static MVVM.Sample.UI.Helpers.HeaderAlignment Center
		{
			get
			{
return (MVVM.Sample.UI.Helpers.HeaderAlignment)(m_privateType.GetStaticField("Center"));
			}
		}
	}
}
