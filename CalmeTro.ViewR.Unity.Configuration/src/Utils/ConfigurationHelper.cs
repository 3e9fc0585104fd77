using Aml.Engine.CAEX;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Configuration.Exceptions;
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace CalmeTro.ViewR.Unity.Configuration.Utils
{
    /// <summary>
    /// Contains all helperfunction, which are needed for configuration things.
    /// </summary>
    internal static class ConfigurationHelper
    {
        /// <summary>
        /// Group 1 is the property, group 2 the source, optional group 3 the mode. For example
        /// "{Binding Property=Progress, Source=MainViewModel}" gives property "Progress", source
        /// "MainViewModel" and no mode.
        /// </summary>
        private const string m_BindingRegex = @"^{Binding\s*Property\s*=\s*(\w*),\s*Source\s*=\s*(\w*)(?:,\s*DataBindingMode\s*=\s*(\w*))?}$";

        /// <summary>
        /// Sets the values of attributes from an instance of T (could also be an object type).
        /// </summary>
        /// <typeparam name="T">Class of object, which contains properties with the same name, as in the InternalElement attributes.</typeparam>
        /// <param name="pObjectToUpdate">Instance of T (or object), which contains properties with the same name, as in the InternalElement attributes.</param>
        /// <param name="pIEToUpdateFrom">InternalElement, which contains attributes with the same name, as in class of T (or object).</param>
        public static void PropertyUpdater<T>(T pObjectToUpdate, InternalElementType pIEToUpdateFrom, UnityViewModelBase pMainViewModel)
        {
            Type objectType = pObjectToUpdate?.GetType() ?? typeof(T);
            // Attributes are applied in file order, so a later attribute with the same name
            // overwrites an earlier one.
            for (int i = 0; i < pIEToUpdateFrom.Attribute.Count; i++)
            {
                string value = pIEToUpdateFrom.Attribute[i].Value;
                string propName = pIEToUpdateFrom.Attribute[i].Name;

                // A null value stops the whole update with an exception, and attributes earlier in
                // the list stay applied.
                if (value != null)
                {
                    // Binding syntax is only honoured when the target implements
                    // IDataBindingTarget; otherwise the raw binding text is assigned as a plain
                    // string.
                    IDataBindingTarget dataBindingTarget = pObjectToUpdate as IDataBindingTarget;
                    if (dataBindingTarget != null)
                    {
                        DataBinding dataBinding = CreateDatabinding(dataBindingTarget, value, propName, pMainViewModel);

                        if (dataBinding != null)
                        {
                            dataBindingTarget.SetBinding(dataBinding, propName);
                            // A bound attribute is not also written as a property value.
                            continue; // Found a binding -> leave this iteration
                        }
                    }

                    // Searches a property in the runtime class or its base classes with the same name as in the attribute
                    PropertyInfo propInfo = objectType.GetProperty(propName, BindingFlags.Public | BindingFlags.Instance);
                    // Unknown or read-only attributes are skipped silently; the value is set as a
                    // string, so the property must be of type string.
                    if (propInfo?.CanWrite == true)
                        propInfo.SetValue(pObjectToUpdate, value);
                }
                else
                {
                    throw new AttributeValueNullException("Attribute value can not be null. Maybe value is missing in config-file?");
                }
            }
        }

        /// <summary>
        /// Creates a data binding from an attribute value written in binding syntax.
        /// </summary>
        /// <param name="pTarget">The binding target.</param>
        /// <param name="pValue">The attribute value.</param>
        /// <param name="pAttribute">The attribute name.</param>
        /// <param name="pMainViewModel">Instance of the main viewmodel.</param>
        /// <returns>The created binding, or null if the value is no binding.</returns>
        static private DataBinding CreateDatabinding(IDataBindingTarget pTarget, string pValue, string pAttribute, UnityViewModelBase pMainViewModel)
        {
            // Cheap pre-check before the regex; values without "Binding" are treated as plain
            // values.
            if (pValue.Contains("Binding"))
            {
                Match match = Regex.Match(pValue, m_BindingRegex);

                if (match.Success)
                {
                    // Only "MainViewModel" is a known source; any other name gives a binding with
                    // a null source.
                    object bindingSource = (match.Groups[2].Value == "MainViewModel") ? pMainViewModel : null;
                    string bindingProperty = match.Groups[1].Value;
                    if (match.Groups[3].Success)
                    {
                        // Enum.Parse is case sensitive here and throws on an unknown mode name.
                        DataBinding.BindingMode bindingMode = (DataBinding.BindingMode)Enum.Parse(typeof(DataBinding.BindingMode), match.Groups[3].Value);
                        return new DataBinding(bindingSource, bindingProperty, bindingMode);
                    }
                    else
                    {
                        return new DataBinding(bindingSource, bindingProperty);
                    }
                }
            }
            return null;
        }
    }
}
