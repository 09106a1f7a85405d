/*
 * Request parameter classes for container type operations: new, default, active flag, delete
 * check, delete, two kinds of reordering, search, single fetch and save. Every class except
 * ContainerTypeSaveParameter carries OFF_Id, most of them alongside COT_Id or a Boolean. The save
 * class wraps a whole Quavozo.K2.Model.ContainerType instead. Nothing here validates input, so an
 * unset Int32 arrives as 0 and an unset Boolean as false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ContainerTypeGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }

    public class ContainerTypeSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COT_Id { get; set; }
    }
    public class ContainerTypeSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COT_Id { get; set; }
        public Boolean COT_Active { get; set; }
    }

    public class ContainerTypeCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COT_Id { get; set; }
    }

    public class ContainerTypeDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COT_Id { get; set; }
    }

    public class ContainerTypeChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COT_Id { get; set; }
        public Boolean Up { get; set; }
    }
    public class ContainerTypeChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    public class ContainerTypeSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
    public class ContainerTypeGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COT_Id { get; set; }
    }
    public class ContainerTypeSaveParameter
    {
        /// <summary>
        /// Null unless assigned; this class has no OFF_Id field of its own.
        /// </summary>
        public Quavozo.K2.Model.ContainerType mod { get; set; }
    }
}
