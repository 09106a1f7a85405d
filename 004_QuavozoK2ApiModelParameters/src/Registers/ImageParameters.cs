/*
 * Defines argument holders for image operations, each a set of auto-implemented properties with no
 * logic. The change-order class names its target itemId and its flag up, unlike the IMG_Id members
 * of the other classes here.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class ImageGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class ImageSetActiveParameter {
        public int OFF_Id { get; set; }

        public int IMG_Id { get; set; }

        public bool IMG_Active { get; set; }
    }

    public class ImageCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int IMG_Id { get; set; }
    }

    public class ImageDeleteParameter {
        public int OFF_Id { get; set; }

        public int IMG_Id { get; set; }
    }

    public class ImageSearchParameter {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }

    }

    public class ImageGetSingleParameter {
        public int OFF_Id { get; set; }

        public int IMG_Id { get; set; }

    }

    public class ImageSaveParameter {
        /// <summary>
        /// Carries a whole Image object instead of ids, and it holds null until assigned.
        /// </summary>
        public Quavozo.K2.Model.Image mod { get; set; }

    }

    public class ImageChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class ImageChangeOrderParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Named itemId rather than IMG_Id; like every other int here, it reads 0 when never set.
        /// </summary>
        public int itemId { get; set; }

        public bool up { get; set; }

    }

}
