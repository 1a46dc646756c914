/*
 * Contract for area CRUD: get, paged and sorted list, create, update and delete, keyed by Guid,
 * with separate create and update inputs.
 */
using Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas;

public interface IPersonnelMonitoringAreaAppService :
    ICrudAppService<
        PersonnelMonitoringAreaDto,
        Guid,
        PagedAndSortedResultRequestDto,
        CreatePersonnelMonitoringAreaDto,
        UpdatePersonnelMonitoringAreaDto>
{
}
