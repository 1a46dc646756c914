// Stand-in for Volo.Abp.MultiTenancy.Abstractions (not served here): the sides a definition applies to.
namespace Volo.Abp.MultiTenancy;

[Flags]
public enum MultiTenancySides
{
    Tenant = 1,
    Host = 2,
    Both = Tenant | Host
}
