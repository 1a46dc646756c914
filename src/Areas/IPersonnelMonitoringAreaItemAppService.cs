/*
 * Service contract for area items: create, read, update, delete and paged listing come from
 * ICrudAppService, typed by the item DTOs, with PersonnelMonitoringAreaItemRequestDto as the paged
 * query.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Zalvotia.Ics.PersonnelMonitoring.Areas;
using Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Ics.PersonnelMonitoring.Clients.Dtos;
using Zalvotia.Ics.PersonnelMonitoring.Localization;
using Zalvotia.Ics.PersonnelMonitoring.Permissions;
using Zalvotia.Ics.PersonnelMonitoring.Records.Dtos;
using Volo.Abp.Application;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas
{
    public interface IPersonnelMonitoringAreaItemAppService :
        ICrudAppService<
            PersonnelMonitoringAreaItemDto,
            System.Guid,
            PersonnelMonitoringAreaItemRequestDto,
            CreatePersonnelMonitoringAreaItemDto,
            UpdatePersonnelMonitoringAreaItemDto>
    {
        /// <summary>
        /// Takes no request object, so unlike the inherited paged list it has no paging or sorting
        /// input.
        /// </summary>
        Task<ListResultDto<PersonnelMonitoringAreaItemDto>> GetAllListAsync();
    }
}
