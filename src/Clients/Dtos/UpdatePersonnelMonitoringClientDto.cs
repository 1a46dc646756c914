/*
 * Update inputs for clients and nodes; the node shape holds only name, code and remark, not the
 * client, area or item ids.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.PersonnelMonitoring.Clients.Dtos
{
    [Serializable]
    public class UpdatePersonnelMonitoringClientDto
    {
        public string? Name { get; set; }

        public string? Code { get; set; }

        public string? Remark { get; set; }
    }

    [Serializable]
    public class UpdatePersonnelMonitoringClientNodeDto
    {
        public string? Name { get; set; }

        public string? Code { get; set; }

        public string? Remark { get; set; }
    }
}
