/*
 * Supplies a property-grid type converter for a command-class property held as a string: values
 * pass through as strings, a Type is shown by its full name, and the dropdown lists candidate
 * command classes. GetStandardValues gets assembly paths from SolutionAssemblies, loads each
 * non-excluded one reflection-only, and keeps the concrete exported types whose base chain reaches
 * ACommand, as checked by DerivesFrom by full name. Because GetStandardValuesExclusive returns
 * false, the listed names are only suggestions and any typed string is still accepted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MiteVex.LaserTools.Core.UI
{
    /// <summary>
    /// Defines the CommandClassConverter class,
    /// A type converter to convert command class into type.
    /// </summary>
    public class CommandClassConverter : TypeConverter
    {
        #region Type Converter
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
            object value, Type destinationType)
        {
            try
            {
                if (destinationType == typeof(string))
                {
                    if (value is string sValue)
                    {
                        return sValue;
                    }
                    // A Type is rendered by its full name, so a command class becomes its
                    // namespace-qualified name; any other value falls through to the base
                    // converter.
                    if (value is Type type)
                    {
                        return type.FullName;
                    }
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
            catch
            {
                throw;
            }

        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            try
            {
                // Strings are returned unchanged, so no check is made here that the name belongs
                // to an existing command type.
                if (value is string sValue)
                {
                    // return converted types   
                    return sValue;
                }
                return base.ConvertFrom(context, culture, value);
            }
            catch
            {
                throw;
            }
        }
        //We will be changing the Standard Values method to get all classes that derive from ACommand
        //These values are available from the PropertyGrid
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        /// <summary>
        /// These are matched as file-name prefixes, case-insensitively and without a trailing dot,
        /// so "DevExpress.Data.dll" is skipped and so is a file such as "SystemTools.dll".
        /// </summary>
        static List<string> s_ExcludedAssemblies = new List<string>
        {
           "System",
           "Microsoft",
           "DevExpress",
           "devDept",
           "DevComponents",
           "Serilog",
           "Polenter"
        };
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var commandTypeNames = new List<string>();
            var paths = SolutionAssemblies.GetAssemblies();
            var cmdType = typeof(Commands.ACommand);
            foreach (var path in paths)
            {
                var fname = Path.GetFileName(path);
                if (s_ExcludedAssemblies.Any(ea => fname.StartsWith(ea, StringComparison.InvariantCultureIgnoreCase)))
                {
                    continue;
                }
                // Reflection-only loading lets the types be inspected without running their code;
                // the load itself sits outside the try, so an exception here is not swallowed by
                // the catch below.
                var asm = System.Reflection.Assembly.ReflectionOnlyLoadFrom(path);
                try
                {
                    // Where is evaluated lazily inside the foreach, so an exception while
                    // enumerating drops the rest of this assembly but keeps the names already
                    // added.
                    var commands = asm.ExportedTypes.Where(t => !t.IsAbstract && DerivesFrom(t, cmdType));
                    foreach (var item in commands)
                    {
                        commandTypeNames.Add(item.FullName);
                    }
                }
                catch
                {
                    // continue in case not all types can be loaded
                }
            }
            return new StandardValuesCollection(commandTypeNames.ToArray());
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => false;

        /// <summary>
        /// Walks the base types of a reflection-only type and matches them by full name.
        /// </summary>
        private static bool DerivesFrom(Type type, Type baseType)
        {
            try
            {
                // Types from the reflection-only load are not the same Type objects as the runtime
                // ACommand, so the base chain is matched on FullName rather than by identity.
                for (var bt = type.BaseType; bt != null; bt = bt.BaseType)
                {
                    if (bt.FullName == baseType.FullName)
                    {
                        return true;
                    }
                }
            }
            catch
            {
                // a base type that cannot be resolved is treated as not matching
            }
            return false;
        }
        #endregion Type Converter
    }
}
