/*
 * Request parameter classes for mobile device type operations, made only of auto-properties with
 * no checks. Most pair OFF_Id with an MOT_Id key, and the flag classes add a single bool. Unlike
 * the neighbouring setting files, there is no set-default class here. The save class wraps a full
 * Quavozo.K2.Model.MobileDeviceType.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class MobileDeviceTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
    public class MobileDeviceTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int MOT_Id { get; set; }
        /// <summary>
        /// MOT_Active arrives as false if it is omitted.
        /// </summary>
        public bool MOT_Active { get; set; }
    }


    public class MobileDeviceTypeCheckDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int MOT_Id { get; set; }

    }

    public class MobileDeviceTypeDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int MOT_Id { get; set; }

    }

    public class MobileDeviceTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int MOT_Id { get; set; }
        /// <summary>
        /// Up defaults to false when it is not sent.
        /// </summary>
        public bool Up { get; set; }
    }

    public class MobileDeviceTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }

    public class MobileDeviceTypeSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class MobileDeviceTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int MOT_Id { get; set; }
    }

    public class MobileDeviceTypeSaveParameter
    {
        /// <summary>
        /// mod is null unless set, and there is no separate OFF_Id.
        /// </summary>
        public Quavozo.K2.Model.MobileDeviceType mod { get; set; }
    }
}
