/*
 * Lists the kinds of entity a record can belong to. PipelineDto and PipelineEntityDto each carry
 * one and also expose its member name as a string.
 */
using Common.Enums;
using CALVIREL.Infrastructure.Extensions;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.Enums
{
    /// <summary>
    /// Members have no explicit values, so each is numbered by position from zero: Class is 0 and
    /// UserDepartment is 30. Inserting or reordering members renumbers every later one.
    /// </summary>
    public enum EntityType
    {
        Class,
        Collaboration,
        Comments,
        Employee,
        Group,
        History,
        Hired,
        Media,
        Organization,
        OrganizationSchool,
        OrganizationDistrict,
        OrganizationDepartment,
        Parameter,
        Pipeline,
        PipelineStatus,
        Property,
        PropertyOption,
        PropertyType,
        Register,
        RegisterClass,
        RegisterClassAttendance,
        RegisterClassEmployee,
        Speciality,
        Subject,
        Ticket,
        TicketHistory,
        Trainning,
        TrainningPlace,
        TrainningPlaceRoom,
        Unknown,
        UserDepartment
    }
}
