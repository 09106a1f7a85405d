/*
 * Request parameter classes for container search, single fetch and save; each is only settable
 * properties with no logic.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ContainerSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
    public class ContainerGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CON_Id { get; set; }
    }
    public class ContainerSaveParameter
    {
        public Quavozo.K2.Model.Container mod { get; set; }
    }
}
