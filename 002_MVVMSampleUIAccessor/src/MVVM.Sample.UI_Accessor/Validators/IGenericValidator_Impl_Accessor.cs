using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	///Shadow accessor that gives unit tests access to implementations of IGenericValidator.
	///</summary>
	public class IGenericValidator_Impl : BaseShadow, MVVM.Sample.UI.Validators.IGenericValidator_Accessor
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static IGenericValidator_Impl()
		{
			// Member lookups use the interface type, so only members declared on IGenericValidator
			// can be reached through this shadow, whatever the wrapped object's concrete type is.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Validators.IGenericValidator");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="IGenericValidator_Impl"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public IGenericValidator_Impl(PrivateObject target) : base(target) { }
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
		public static IGenericValidator_Impl AttachShadow(object targetToShadow)
		{
			return new IGenericValidator_Impl(new PrivateObject(targetToShadow, m_privateType));
		}

		#endregion


		///<summary>
		///Implements MVVM.Sample.UI.Validators.IGenericValidator
		///</summary>
		[ShadowingAttribute(@"Validate@2")]
		public virtual string Validate(string name, object newValue)
		{
// This method is virtual, so a test can derive from this shadow and replace the forwarding call.
Type[] paramTypes = new Type[2];
object[] paramValues = new object[2];
paramTypes[0] = typeof(string);
paramTypes[1] = typeof(object);
paramValues[0] = name;
// Shadows are unwrapped to their Target, and null and plain values are passed as they are.
paramValues[1] = ((newValue != null) && (newValue is BaseShadow)) ? ((BaseShadow)newValue).Target : newValue;
return (string)(m_privateObject.Invoke(@"Validate", paramTypes, paramValues));
		}
	}
}
