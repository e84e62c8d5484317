// Stand-in for the ABP package Volo.Abp.Localization, which NuGet here does not serve.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();
    }

    /// <summary>
    /// Registered resources by the name of their LocalizationResourceName attribute.
    /// </summary>
    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
            Add(resource.ResourceName, resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public Type ResourceType { get; }
        public string ResourceName { get; }
        public string DefaultCultureName { get; }
        public List<Type> BaseResourceTypes { get; } = new List<Type>();
        public List<string> VirtualJsonPaths { get; } = new List<string>();

        public LocalizationResource(Type resourceType, string defaultCultureName)
        {
            ResourceType = resourceType;
            // A type without this attribute throws NullReferenceException here, whereas ABP falls
            // back to the type's full name.
            ResourceName = resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>().Name;
            DefaultCultureName = defaultCultureName;
        }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            // Only records the path and reads no JSON from it, whereas ABP adds a contributor that
            // loads texts from it.
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new Dictionary<string, Type>();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }
}
