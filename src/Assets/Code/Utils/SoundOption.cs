/*
 * Serializable Option type specialised to SoundName values.
 */
using Assets.Code.Enums;

using Dallato.Options;

using System;


namespace Assets.Code.Utils
{
    [Serializable]
    public class SoundOption : Option<SoundName>
    {
    }
}
