using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	///Shadow accessor that gives unit tests access to the private members of GridViewHeaderTemplateSelector.
	///</summary>
	[ShadowingAttribute(@"MVVM.Sample.UI.Helpers.GridViewHeaderTemplateSelector")]
	public class GridViewHeaderTemplateSelector_Accessor : BaseShadow
	{
		#region Class to Shadow
		static protected PrivateType m_privateType;
		static GridViewHeaderTemplateSelector_Accessor()
		{
			// The target is loaded by its assembly-qualified name when this class is first used.
			// This name and version must match the built MVVM.Sample.UI assembly, or type loading
			// fails at run time, not at compile time.
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Helpers.GridViewHeaderTemplateSelector");
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="GridViewHeaderTemplateSelector_Accessor"/> class that can be used as a shadow
		/// to an existing object.
		/// </summary>
		/// <param name="target">The object to shadow</param>
		public GridViewHeaderTemplateSelector_Accessor(PrivateObject target) : base(target) { }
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
		public static GridViewHeaderTemplateSelector_Accessor AttachShadow(object targetToShadow)
		{
			// The shadow wraps an existing instance. Instance calls go to that object, static
			// calls to m_privateType.
			return new GridViewHeaderTemplateSelector_Accessor(new PrivateObject(targetToShadow, m_privateType));
		}

		#endregion


		///<summary>
		///Invokes GetGridViewHeaderTemplate.
		///</summary>
		[ShadowingAttribute(@"GetGridViewHeaderTemplate@2")]
		public static System.Windows.DataTemplate GetGridViewHeaderTemplate(System.ComponentModel.ListSortDirection sortDirection, MVVM.Sample.UI.Helpers.HeaderAlignment headerAlignment)
        {
// The type array picks the overload, so it must list the target's parameter types exactly and in
// order. That is what tells the two GetGridViewHeaderTemplate overloads apart. The @2 suffix in
// the attribute is the parameter count.
Type[] paramTypes = new Type[2];
object[] paramValues = new object[2];
paramTypes[0] = typeof(System.ComponentModel.ListSortDirection);
paramTypes[1] = typeof(global::MVVM.Sample.UI.Helpers.HeaderAlignment);
paramValues[0] = sortDirection;
paramValues[1] = headerAlignment;
// Only the static method is called, so this works without an attached instance.
return (System.Windows.DataTemplate)(m_privateType.InvokeStatic("GetGridViewHeaderTemplate", paramTypes, paramValues));
        }

		///<summary>
		///Invokes GetGridViewHeaderTemplate.
		///</summary>
		[ShadowingAttribute(@"GetGridViewHeaderTemplate@1")]
		public static System.Windows.DataTemplate GetGridViewHeaderTemplate(MVVM.Sample.UI.Helpers.HeaderAlignment headerAlignment)
        {
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(global::MVVM.Sample.UI.Helpers.HeaderAlignment);
paramValues[0] = headerAlignment;
// The single-parameter overload is chosen by its one-element type array.
return (System.Windows.DataTemplate)(m_privateType.InvokeStatic("GetGridViewHeaderTemplate", paramTypes, paramValues));
        }

		///<summary>
		///Invokes GetHeaderString.
		///</summary>
		[ShadowingAttribute(@"GetHeaderString@1")]
		public static string GetHeaderString(MVVM.Sample.UI.Helpers.HeaderAlignment headerAlignment)
        {
Type[] paramTypes = new Type[1];
object[] paramValues = new object[1];
paramTypes[0] = typeof(global::MVVM.Sample.UI.Helpers.HeaderAlignment);
paramValues[0] = headerAlignment;
// Another static call, so no instance needs to be attached.
return (string)(m_privateType.InvokeStatic("GetHeaderString", paramTypes, paramValues));
        }
	}
}
