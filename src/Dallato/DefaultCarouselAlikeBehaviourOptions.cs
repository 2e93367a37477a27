/*
 * Holds a serialized CarouselAlikeBehaviourOptions instance, created with its defaults, and
 * exposes it read-only through Options.
 */
using UnityEngine;

namespace Dallato {
    public class DefaultCarouselAlikeBehaviourOptions : MonoBehaviour {
        [SerializeField]
        private CarouselAlikeBehaviourOptions options = new CarouselAlikeBehaviourOptions();

        public CarouselAlikeBehaviourOptions Options {
            get {
                return options;
            }
        }
    }
}
