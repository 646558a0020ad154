using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	///Shadow accessor that gives unit tests access to the private members of GenericValidatorAttribute.
	///</summary>
	[ShadowingAttribute(@"MVVM.Sample.UI.Validators.GenericValidatorAttribute")]
	public class GenericValidatorAttribute_Accessor : BaseShadow
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static GenericValidatorAttribute_Accessor()
		{
			// The type is resolved by its assembly-qualified name through reflection. Renaming or
			// moving GenericValidatorAttribute, or changing the assembly identity, makes every
			// member here fail at run time, not at compile time.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Validators.GenericValidatorAttribute");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericValidatorAttribute_Accessor"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public GenericValidatorAttribute_Accessor(PrivateObject target) : base(target) { }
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
		public static GenericValidatorAttribute_Accessor AttachShadow(object targetToShadow)
		{
			// The shadow wraps the existing instance; nothing new is created. The target has to be
			// a GenericValidatorAttribute for the member lookups to succeed.
			return new GenericValidatorAttribute_Accessor(new PrivateObject(targetToShadow, m_privateType));
		}

		#endregion


		///<summary>
		///Gets or sets the ValidatorType.
		///</summary>
		[ShadowingAttribute(@"ValidatorType")]
		public Type ValidatorType
		{
			[ShadowingAttribute(@"get_ValidatorType@0")]
			get
			{
// Empty arrays select the parameterless accessor. The property is reached through its getter
// method name, not through the property itself.
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (Type)(m_privateObject.Invoke(@"get_ValidatorType", paramTypes, paramValues));
			}
			[ShadowingAttribute(@"set_ValidatorType@1")]
			set
			{
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
// paramTypes picks the overload by signature, so it must match the declared parameter type rather
// than the runtime type of value.
paramTypes[0] = typeof(Type);
paramValues[0] = value;
m_privateObject.Invoke(@"set_ValidatorType", paramTypes, paramValues);
			}
		}
		///<summary>
		///Gets or sets the DisplayName.
		///</summary>
		[ShadowingAttribute(@"DisplayName")]
		public string DisplayName
		{
			[ShadowingAttribute(@"get_DisplayName@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (string)(m_privateObject.Invoke(@"get_DisplayName", paramTypes, paramValues));
			}
			[ShadowingAttribute(@"set_DisplayName@1")]
			set
			{
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(string);
paramValues[0] = value;
m_privateObject.Invoke(@"set_DisplayName", paramTypes, paramValues);
			}
		}


		///<summary>
		///Invokes RealName.
		///</summary>
		[ShadowingAttribute(@"RealName@1")]
		public string RealName(string name)
		{
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(string);
paramValues[0] = name;
return (string)(m_privateObject.Invoke(@"RealName", paramTypes, paramValues));
		}

		///<summary>
		///Invokes Validate.
		///</summary>
		[ShadowingAttribute(@"Validate@2")]
		public string Validate(string name, object newValue)
		{
Type[] paramTypes = new Type[2];
object[] paramValues = new object[2];
paramTypes[0] = typeof(string);
paramTypes[1] = typeof(object);
paramValues[0] = name;
// When the caller passes another shadow, its wrapped Target is forwarded so the real method sees
// the underlying object. Any other value, including null, passes through unchanged.
paramValues[1] = ((newValue != null) && (newValue is BaseShadow)) ? ((BaseShadow)newValue).Target : newValue;
return (string)(m_privateObject.Invoke(@"Validate", paramTypes, paramValues));
		}
		///<summary>
		///Gets or sets the _validatorType.
		///</summary>
		[ShadowingAttribute(@"_validatorType")]
		public System.Type _validatorType
		{
			get
			{
// This reads the backing field directly and bypasses any logic in the ValidatorType property.
return (System.Type)(m_privateObject.GetField(@"_validatorType"));
			}
            set { m_privateObject.SetField(@"_validatorType", value); }
		}

		///<summary>
		///Gets or sets the _validator.
		///</summary>
		[ShadowingAttribute(@"_validator")]
		public global::MVVM.Sample.UI.Validators.IGenericValidator _validator
		{
			get
			{
return (global::MVVM.Sample.UI.Validators.IGenericValidator)(m_privateObject.GetField(@"_validator"));
			}
            set { m_privateObject.SetField(@"_validator", value); }
		}

		///<summary>
		///Gets or sets the _displayName.
		///</summary>
		[ShadowingAttribute(@"_displayName")]
		public string _displayName
		{
			get
			{
return (string)(m_privateObject.GetField(@"_displayName"));
			}
            set { m_privateObject.SetField(@"_displayName", value); }
		}
	}
}
