/*
 * Exposes the area and item services over HTTP. One generic controller maps GET, POST, PUT and
 * DELETE straight onto any Guid-keyed CRUD service, and two thin subclasses set the route and the
 * DTO types. The item controller also adds a route that lists every item without paging.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas;

[ApiController]
public abstract class PersonnelMonitoringCrudController<TEntityDto, TGetListInput, TCreateInput, TUpdateInput>(
    ICrudAppService<TEntityDto, Guid, TGetListInput, TCreateInput, TUpdateInput> appService) : ControllerBase
{
    /// <summary>
    /// The guid constraint keeps a non-Guid segment such as all from matching this route, so the
    /// literal all route below can sit beside it.
    /// </summary>
    [HttpGet("{id:guid}")]
    public Task<TEntityDto> GetAsync(Guid id) => appService.GetAsync(id);

    [HttpGet]
    public Task<PagedResultDto<TEntityDto>> GetListAsync([FromQuery] TGetListInput input) => appService.GetListAsync(input);

    [HttpPost]
    public Task<TEntityDto> CreateAsync(TCreateInput input) => appService.CreateAsync(input);

    [HttpPut("{id:guid}")]
    public Task<TEntityDto> UpdateAsync(Guid id, TUpdateInput input) => appService.UpdateAsync(id, input);

    [HttpDelete("{id:guid}")]
    public Task DeleteAsync(Guid id) => appService.DeleteAsync(id);
}

[Route("api/" + PersonnelMonitoringRemoteServiceConsts.ModuleName + "/area")]
public class PersonnelMonitoringAreaController(IPersonnelMonitoringAreaAppService appService)
    : PersonnelMonitoringCrudController<PersonnelMonitoringAreaDto, PagedAndSortedResultRequestDto,
        CreatePersonnelMonitoringAreaDto, UpdatePersonnelMonitoringAreaDto>(appService);

[Route("api/" + PersonnelMonitoringRemoteServiceConsts.ModuleName + "/area-item")]
public class PersonnelMonitoringAreaItemController(IPersonnelMonitoringAreaItemAppService appService)
    : PersonnelMonitoringCrudController<PersonnelMonitoringAreaItemDto, PersonnelMonitoringAreaItemRequestDto,
        CreatePersonnelMonitoringAreaItemDto, UpdatePersonnelMonitoringAreaItemDto>(appService)
{
    [HttpGet("all")]
    public Task<ListResultDto<PersonnelMonitoringAreaItemDto>> GetAllListAsync() => appService.GetAllListAsync();
}
