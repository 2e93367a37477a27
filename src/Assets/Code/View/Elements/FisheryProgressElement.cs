/*
 * A progress row that shows "current/target" and sets an Animator bool marking completion. The
 * flag is kept so it can be applied again when the object is enabled.
 */
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FisheryProgressElement : MonoBehaviour
    {
        [SerializeField]
        private TextContent amountText;
        [SerializeField]
        private TextContent nameText;
        [SerializeField]
        private Animator animator;

        private static readonly int IS_COMPLETED_BOOL_HASH = Animator.StringToHash("isCompleted");

        private bool isCompleted;

        public void Setup(int currentValue, int targetValue)
        {
            // For example, 3 and 5 give "3/5" and not completed; 5 and 5, or 6 and 5, count as
            // completed.
            this.amountText.Text = currentValue + "/" + targetValue;
            this.isCompleted = (currentValue >= targetValue);
            this.SetupState();
        }

        public void SetName(string name)
        {
            this.nameText.Text = name;
        }

        public void OnEnable()
        {
            this.SetupState();
        }

        private void SetupState()
        {
            // The parameter is set only while the Animator is active and enabled; OnEnable applies
            // the stored flag again for values set while the object was inactive.
            if (this.animator.isActiveAndEnabled)
            {
                this.animator.SetBool(IS_COMPLETED_BOOL_HASH, this.isCompleted);
            }
        }
    }
}
