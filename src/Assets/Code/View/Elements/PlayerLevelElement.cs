/*
 * Displays a player level as plain text, so 12 becomes "12".
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class PlayerLevelElement : MonoBehaviour
    {
        [SerializeField]
        private TextContent text;

        public void Setup(int level)
        {
            text.Text = level.ToString();
        }
    }
}
