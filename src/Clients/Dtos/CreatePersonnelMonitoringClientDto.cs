/*
 * Input shapes for creating a client and a node under it; a node points to its client, an area and
 * an item of that area by id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.PersonnelMonitoring.Clients.Dtos
{
    [Serializable]
    public class CreatePersonnelMonitoringClientDto
    {
        public string? Name { get; set; }

        public string? Code { get; set; }

        public string? Remark { get; set; }
    }

    [Serializable]
    public class CreatePersonnelMonitoringClientNodeDto
    {
        public Guid ClientId { get; set; }

        public Guid AreaId { get; set; }

        public Guid AreaItemId { get; set; }

        public string? Name { get; set; }

        public string? Code { get; set; }

        public string? Remark { get; set; }
    }
}
