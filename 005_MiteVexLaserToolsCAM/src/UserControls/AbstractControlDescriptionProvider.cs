/*
 * Type description provider that answers requests about TAbstract as if they were about TBase,
 * both when reporting the reflection type and when creating instances, and passes every other type
 * to the provider already registered for TAbstract.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class AbstractControlDescriptionProvider<TAbstract, TBase> : TypeDescriptionProvider
    {
        /// <summary>
        /// Chaining to the existing provider keeps its default behaviour for all other queries.
        /// </summary>
        public AbstractControlDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(TAbstract)))
        {
        }

        public override Type GetReflectionType(Type objectType, object instance)
        {
            if (objectType == typeof(TAbstract))
            {
                return typeof(TBase);
            }

            return base.GetReflectionType(objectType, instance);
        }

        public override object CreateInstance(IServiceProvider provider, Type objectType, Type[] argTypes, object[] args)
        {
            if (objectType == typeof(TAbstract))
            {
                objectType = typeof(TBase);
            }

            return base.CreateInstance(provider, objectType, argTypes, args);
        }
    }
}
