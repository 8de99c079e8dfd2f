/*
 * Defines twelve fixed string names: a list name for each of container, taking, handon and
 * signature, plus a New and an Update name for each of those four.
 */
namespace Operation.Model
{
    public class ExpFrontRedisKey
    {
        /// <summary>
        /// Because these are const, each value is compiled into any assembly that uses it, so
        /// changing a value requires rebuilding those assemblies too.
        /// </summary>
        public const string Containerlist = "GARVENO_CONTAINER_LIST";

        public const string TakingList = "GARVENO_TAKING_LIST";

        public const string HadonList = "GARVENO_HANDON_LIST";

        public const string SignaTure = "GARVENO_SIGNATURE_LIST";

        public const string TakingNew = "GARVENO_TAKING_NEW";

        public const string TakingUpdate = "GARVENO_TAKING_UPDATE";

        public const string ContainerNew = "GARVENO_CONTAINER_NEW";

        public const string ContainerUpdate = "GARVENO_CONTAINER_UPDATE";

        public const string HandonNew = "GARVENO_HANDON_NEW";

        public const string HandonUpdate = "GARVENO_HANDON_UPDATE";

        public const string SignaTureNew = "GARVENO_SIGNATURE_NEW";

        public const string SignaTureUpdate = "GARVENO_SIGNATURE_UPDATE";
    }
}
