using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI.ViewModels
{
	/// <summary>
	///Shadow accessor that gives unit tests access to the private members of OrtViewModel.
	///</summary>
	[ShadowingAttribute(@"MVVM.Sample.UI.ViewModels.OrtViewModel")]
	public class OrtViewModel_Accessor : BaseShadow
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static OrtViewModel_Accessor()
		{
			// PrivateType loads the assembly by this full name, so the version here must match the
			// built MVVM.Sample.UI assembly and the assembly must be unsigned. If loading fails,
			// the exception surfaces from this static constructor as a TypeInitializationException
			// on first use of the accessor.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.ViewModels.OrtViewModel");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OrtViewModel_Accessor"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public OrtViewModel_Accessor(PrivateObject target) : base(target) { }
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
		public static OrtViewModel_Accessor AttachShadow(object targetToShadow)
		{
			// Members are looked up on the OrtViewModel type passed here, not on the runtime type
			// of targetToShadow.
			return new OrtViewModel_Accessor(new PrivateObject(targetToShadow, m_privateType));
		}

		#endregion


		///<summary>
		///Gets or sets the ort.
		///</summary>
		[ShadowingAttribute(@"Ort")]
		public string Ort
		{
			// In every ShadowingAttribute here, the number after @ equals the member's parameter
			// count.
			[ShadowingAttribute(@"get_Ort@0")]
			get
			{
// Invoke picks the overload from paramTypes, so an empty array selects the parameterless method.
// If the types don't match the real signature, no method is found and Invoke throws.
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
// The property is reached through its generated accessor name get_Ort. Renaming the property in
// OrtViewModel still compiles here and fails only at run time.
return (string)(m_privateObject.Invoke(@"get_Ort", paramTypes, paramValues));
			}
			[ShadowingAttribute(@"set_Ort@1")]
			set
			{
// The parameter type is given explicitly rather than taken from the value, so a null value still
// resolves set_Ort.
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(string);
paramValues[0] = value;
m_privateObject.Invoke(@"set_Ort", paramTypes, paramValues);
			}
		}
		///<summary>
		///Gets or sets the plzen.
		///</summary>
		[ShadowingAttribute(@"Plzen")]
		public string Plzen
		{
			[ShadowingAttribute(@"get_Plzen@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (string)(m_privateObject.Invoke(@"get_Plzen", paramTypes, paramValues));
			}
			[ShadowingAttribute(@"set_Plzen@1")]
			set
			{
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(string);
paramValues[0] = value;
m_privateObject.Invoke(@"set_Plzen", paramTypes, paramValues);
			}
		}
		///<summary>
		///Gets or sets the gemeinde.
		///</summary>
		[ShadowingAttribute(@"Gemeinde")]
		public string Gemeinde
		{
			[ShadowingAttribute(@"get_Gemeinde@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (string)(m_privateObject.Invoke(@"get_Gemeinde", paramTypes, paramValues));
			}
			[ShadowingAttribute(@"set_Gemeinde@1")]
			set
			{
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(string);
paramValues[0] = value;
m_privateObject.Invoke(@"set_Gemeinde", paramTypes, paramValues);
			}
		}
		///<summary>
		///Gets or sets the bezirk.
		///</summary>
		[ShadowingAttribute(@"Bezirk")]
		public string Bezirk
		{
			[ShadowingAttribute(@"get_Bezirk@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (string)(m_privateObject.Invoke(@"get_Bezirk", paramTypes, paramValues));
			}
			[ShadowingAttribute(@"set_Bezirk@1")]
			set
			{
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(string);
paramValues[0] = value;
m_privateObject.Invoke(@"set_Bezirk", paramTypes, paramValues);
			}
		}
		///<summary>
		///Gets or sets the bundesland.
		///</summary>
		[ShadowingAttribute(@"Bundesland")]
		public string Bundesland
		{
			[ShadowingAttribute(@"get_Bundesland@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (string)(m_privateObject.Invoke(@"get_Bundesland", paramTypes, paramValues));
			}
			[ShadowingAttribute(@"set_Bundesland@1")]
			set
			{
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(string);
paramValues[0] = value;
m_privateObject.Invoke(@"set_Bundesland", paramTypes, paramValues);
			}
		}


		///<summary>
		///Invokes ValidateOverride.
		///</summary>
		[ShadowingAttribute(@"ValidateOverride@3")]
		public string ValidateOverride(string propertyName, object instance, string errorText)
		{
Type[] paramTypes = new Type[3];
object[] paramValues = new object[3];
paramTypes[0] = typeof(string);
paramTypes[1] = typeof(object);
paramTypes[2] = typeof(string);
paramValues[0] = propertyName;
// An accessor passed as instance is replaced by its Target, so ValidateOverride receives the real
// object rather than the wrapper. Null is passed on unchanged.
paramValues[1] = ((instance != null) && (instance is BaseShadow)) ? ((BaseShadow)instance).Target : instance;
paramValues[2] = errorText;
// A null result passes through the cast, while a result that is not a string throws
// InvalidCastException.
return (string)(m_privateObject.Invoke(@"ValidateOverride", paramTypes, paramValues));
		}

		///<summary>
		///Gets OKButtonText.
		///</summary>
		[ShadowingAttribute(@"OKButtonText")]
		public string OKButtonText
		{
			[ShadowingAttribute(@"get_OKButtonText@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (string)(m_privateObject.Invoke(@"get_OKButtonText", paramTypes, paramValues));
			}
		}

		///<summary>
		///Gets the OkCommand.
		///</summary>
		[ShadowingAttribute(@"OkCommand")]
		public global::System.Windows.Input.ICommand OkCommand
		{
			[ShadowingAttribute(@"get_OkCommand@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (global::System.Windows.Input.ICommand)(m_privateObject.Invoke(@"get_OkCommand", paramTypes, paramValues));
			}
		}

		///<summary>
		///Invokes OnOK.
		///</summary>
		[ShadowingAttribute(@"OnOK@0")]
		public void OnOK()
		{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
m_privateObject.Invoke(@"OnOK", paramTypes, paramValues);
		}

		///<summary>
		///Invokes OnCanExecute_OK.
		///</summary>
		[ShadowingAttribute(@"OnCanExecute_OK@0")]
		public bool OnCanExecute_OK()
		{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
// The boxed result is unboxed, so it must really be a bool.
return (bool)(m_privateObject.Invoke(@"OnCanExecute_OK", paramTypes, paramValues));
		}

		///<summary>
		///Gets DialogTitle.
		///</summary>
		[ShadowingAttribute(@"DialogTitle")]
		public string DialogTitle
		{
			[ShadowingAttribute(@"get_DialogTitle@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (string)(m_privateObject.Invoke(@"get_DialogTitle", paramTypes, paramValues));
			}
		}

		///<summary>
		///Gets the CancelCommand.
		///</summary>
		[ShadowingAttribute(@"CancelCommand")]
		public global::System.Windows.Input.ICommand CancelCommand
		{
			[ShadowingAttribute(@"get_CancelCommand@0")]
			get
			{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (global::System.Windows.Input.ICommand)(m_privateObject.Invoke(@"get_CancelCommand", paramTypes, paramValues));
			}
		}

		///<summary>
		///Invokes OnCancel.
		///</summary>
		[ShadowingAttribute(@"OnCancel@0")]
		public void OnCancel()
		{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
m_privateObject.Invoke(@"OnCancel", paramTypes, paramValues);
		}

		///<summary>
		///Invokes OnCanExecute_Cancel.
		///</summary>
		[ShadowingAttribute(@"OnCanExecute_Cancel@0")]
		public bool OnCanExecute_Cancel()
		{
Type[] paramTypes = new Type[0];
object[] paramValues = new object[0];
return (bool)(m_privateObject.Invoke(@"OnCanExecute_Cancel", paramTypes, paramValues));
		}

		///<summary>
		///Gets or sets the _ValidationConcentrator.
		///</summary>
		[ShadowingAttribute(@"_ValidationConcentrator")]
		public global::MVVM.Sample.UI.Validators.ValidationConcentrator _ValidationConcentrator
		{
			get
			{
// Fields are read by name through reflection, and the name must match the field exactly, including
// case.
return (global::MVVM.Sample.UI.Validators.ValidationConcentrator)(m_privateObject.GetField(@"_ValidationConcentrator"));
			}
            set { m_privateObject.SetField(@"_ValidationConcentrator", value); }
		}

		///<summary>
		///Gets or sets the _openMode.
		///</summary>
		[ShadowingAttribute(@"_openMode")]
		public global::MVVM.Sample.UI.Helpers.Globals.OpenMode _openMode
		{
			get
			{
// GetField returns the enum boxed, and unboxing succeeds only if the field is of exactly this
// OpenMode type.
return (global::MVVM.Sample.UI.Helpers.Globals.OpenMode)(m_privateObject.GetField(@"_openMode"));
			}
            set { m_privateObject.SetField(@"_openMode", value); }
		}

		///<summary>
		///Sets the _Ort.
		///</summary>
		[ShadowingAttribute(@"_Ort")]
		public object _Ort
		{
			// This member only has a setter. An accessor passed as value is unwrapped to its
			// Target before being stored, so a shadow can be assigned where the real object is
			// expected.
			set { m_privateObject.SetField(@"_Ort", ((value != null) && (value is BaseShadow)) ? ((BaseShadow)value).Target : value); }
		}

		///<summary>
		///Gets or sets the _okCommand.
		///</summary>
		[ShadowingAttribute(@"_OkCommand")]
		public global::System.Windows.Input.ICommand _OkCommand
		{
			get
			{
// The lookup uses the name "_OkCommand" as written here, whatever the summary says.
return (global::System.Windows.Input.ICommand)(m_privateObject.GetField(@"_OkCommand"));
			}
            set { m_privateObject.SetField(@"_OkCommand", value); }
		}

		///<summary>
		///Gets or sets the _cancelCommand.
		///</summary>
		[ShadowingAttribute(@"_CancelCommand")]
		public global::System.Windows.Input.ICommand _CancelCommand
		{
			get
			{
return (global::System.Windows.Input.ICommand)(m_privateObject.GetField(@"_CancelCommand"));
			}
            set { m_privateObject.SetField(@"_CancelCommand", value); }
		}
	}
}
