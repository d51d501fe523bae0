// Stand-in for ABP packages NuGet does not serve: what src/ calls, recording what it is given.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public readonly string Name = name;
    }

    public class LocalizationResource : List<object>
    {
        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string path)
        {
            Add(path);
            return this;
        }
    }

    public class ResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<T>(string defaultCultureName)
        {
            // Adding the same name twice silently overwrites here, where ABP throws; a type
            // without the name attribute throws NullReferenceException here, where ABP uses the
            // type's full name.
            return this[typeof(T).GetCustomAttribute<LocalizationResourceNameAttribute>().Name] = new() { defaultCultureName };
        }
    }

    public class AbpLocalizationOptions
    {
        public readonly ResourceDictionary Resources = new();
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string codeNamespace, Type type)
        {
            this[codeNamespace] = type;
        }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class FileSetList : List<string>
    {
        public void AddEmbedded<T>()
        {
            AddRange(typeof(T).Assembly.GetManifestResourceNames());
        }
    }

    public class AbpVirtualFileSystemOptions
    {
        public readonly FileSetList FileSets = new();
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}
