/*
 * Display-name helpers for employee records, each building one string by interpolating interface
 * fields. Null fields simply become empty text inside the result.
 */
using Common.Enums;
using PELRILOR.FullService.Common.Resources;
using PELRILOR.FullService.Common.Resources.Employees.Employee;
using System;

namespace Common.DTO.Extensions
{
    public static class EmployeeDtoExtension
    {
        public static string GetDisplayName(this IWithLoginDto employee)
        {
            // A null receiver throws a general Exception carrying a resource message, not
            // ArgumentNullException.
            if (employee == null)
                throw new Exception(ExceptionResource.BarcodeIsEmpty);

            return $"{employee.Login}";
        }

        public static string GetDisplayName(this IWithNameDto employee)
        {
            if (employee == null)
                throw new Exception(ExceptionResource.BarcodeIsEmpty);

            return $"{employee.Surname} {employee.Name} ({employee.ServerName})";
        }

        public static string GetDisplayFullName(this IWithLoginDto employee)
        {
            if (employee == null)
                throw new Exception(ExceptionResource.BarcodeIsEmpty);

            return $"{employee.Login} {employee.Surname} ({employee.ServerName})";
        }
#nullable enable
        /// <summary>
        /// Being more specific than the IWithLoginDto overload, this one is picked for
        /// EmployeeSlackLoginDto variables, and it returns null for a null receiver instead of
        /// throwing; the text it builds is the same.
        /// </summary>
        public static string? GetDisplayFullName(this EmployeeSlackLoginDto? employee)
        {
            if (employee == null)
                return null;

            return $"{employee.Login} {employee.Surname} ({employee.ServerName})";
        }
    }
}
