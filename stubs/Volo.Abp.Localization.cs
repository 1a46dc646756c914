// Stand-in for Volo.Abp.Localization.Abstractions (not served here): a resource type and a name, untranslated.
namespace Volo.Abp.Localization;

public class LocalizableString(Type resourceType, string name)
{
    public Type ResourceType { get; } = resourceType;

    public string Name { get; } = name;

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
