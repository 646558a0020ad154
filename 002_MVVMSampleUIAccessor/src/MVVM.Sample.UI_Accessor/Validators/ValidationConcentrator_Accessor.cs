using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	///Shadow accessor that gives unit tests access to the private members of ValidationConcentrator.
	///</summary>
	[ShadowingAttribute(@"MVVM.Sample.UI.Validators.ValidationConcentrator")]
	public class ValidationConcentrator_Accessor : BaseShadow
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static ValidationConcentrator_Accessor()
		{
			// As in the other accessors, a change to the class name, namespace or assembly
			// identity shows up only when a test runs.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Validators.ValidationConcentrator");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationConcentrator_Accessor"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public ValidationConcentrator_Accessor(PrivateObject target) : base(target) { }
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
		public static ValidationConcentrator_Accessor AttachShadow(object targetToShadow)
		{
			return new ValidationConcentrator_Accessor(new PrivateObject(targetToShadow, m_privateType));
		}

		#endregion


		///<summary>
		///Invokes UpdateValidationResult.
		///</summary>
		[ShadowingAttribute(@"UpdateValidationResult@3")]
		public void UpdateValidationResult(string propertyName, string strError, string result)
		{
Type[] paramTypes = new Type[3];
object[] paramValues = new object[3];
// All three parameters are strings, so a swap in paramValues still compiles and quietly passes the
// wrong text. Keep the order propertyName, strError, result.
paramTypes[0] = typeof(string);
paramTypes[1] = typeof(string);
paramTypes[2] = typeof(string);
paramValues[0] = propertyName;
paramValues[1] = strError;
paramValues[2] = result;
m_privateObject.Invoke(@"UpdateValidationResult", paramTypes, paramValues);
		}

		///<summary>
		///Gets HabeFehler.
		///</summary>
		[ShadowingAttribute(@"HabeFehler")]
		public bool HabeFehler
		{
			[ShadowingAttribute(@"get_HabeFehler@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
// There is no setter, so HabeFehler is read-only through this shadow as well.
return (bool)(m_privateObject.Invoke(@"get_HabeFehler", paramTypes, paramValues));
			}
		}
		///<summary>
		///Gets or sets the _propertiesWithErrors.
		///</summary>
		[ShadowingAttribute(@"_propertiesWithErrors")]
		public global::System.Collections.Generic.List<string> _propertiesWithErrors
		{
			get
			{
object _val_= m_privateObject.GetField(@"_propertiesWithErrors");
Type _type_ = typeof(global::System.Collections.Generic.List<string>);
// List<string> does not derive from BaseShadow, so this branch is not taken here and the raw list
// is returned.
if (_type_.IsSubclassOf(typeof(BaseShadow))) {
	System.Reflection.MethodInfo met = _type_.GetMethod(@"AttachShadow");
	object[] arguments = new object[] { _val_ };
	_val_ = met.Invoke(null, arguments);
}
// The returned list is the concentrator's own field instance, so changes a test makes to it are
// seen by the object.
return (System.Collections.Generic.List<string>)_val_;
			}
            // This replaces the whole field. The concentrator then works on the list that was
            // assigned.
            set { m_privateObject.SetField(@"_propertiesWithErrors", value); }
		}
	}
}
