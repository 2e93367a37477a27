using System.Collections.Generic;
using UnityEngine;

namespace Dallato
{
    public abstract class MaskedContent : ColorableContent, Interfaces.Maskable
    {
        [SerializeField]
        private bool suppressMask = false;
        private static Shader opaqueShader;
        private static Shader transparentShader;
        private static Shader opaqueMasked1Shader;
        private static Shader opaqueMasked2Shader;
        private static Shader transparentMasked1Shader;
        private static Shader transparentMasked2Shader;
        private static Shader desaturateTransparentShader;
        private static Shader desaturateTransparentMaskedShader;
        private static Shader desaturateTransparentMasked2Shader;
        private static Shader fishLocked2;
        private static Shader fishLocked2Mask1;
        private static Shader textShader;
        private static Shader textShaderMask1;
        private static Shader textShaderMask2;
        private static Shader textShaderShadow;
        private static Shader textShaderShadowMask1;
        private static Shader textShaderShadowMask2;
        private static Shader transparentCircleShader;
        private static Shader transparentCircleMasked1Shader;
        private static Shader transparentCircleMasked2Shader;
        private static Dictionary<string, Dictionary<string, Shader>> complementingShaders;
        private bool maskEnabled;
        private Shader currentMaskShader;

        public abstract Shader CurrentShader 
        { 
            get; 
            set; 
        }

        protected MaskedContent()
            : base()
        {
        }

        public static void SuppressMaskRecursive(GameObject root)
        {
            foreach (MaskedContent panel in root.GetComponentsInChildren<MaskedContent>(true))
            {
                panel.SuppressMask();
            }
        }

        public void SuppressMask()
        {
            this.suppressMask = true;

            if (this.maskEnabled)
            {
                this.SwitchShader(this.currentMaskShader);
            }
        }

        public virtual void EnableMask(Shader maskShader)
        {
            if (maskEnabled == false && !this.suppressMask)
            {
                this.SwitchShader(maskShader);
            }
        }

        public virtual void DisableMask(Shader maskShader)
        {
            if (this.maskEnabled)
            {
                this.SwitchShader(maskShader);
            }
        }

        private void SwitchShader(Shader maskShader)
        {
            this.maskEnabled = !maskEnabled;
            this.currentMaskShader = maskShader;
            this.SwitchShader();
        }

        public void RefreshMask()
        {
            if (this.maskEnabled == true)
            {
                this.SwitchShader();
            }
        }

        private void SwitchShader()
        {
            if (ContainsComplementingShader(this.currentMaskShader, this.CurrentShader))
            {
                CurrentShader = GetComplementingShader(this.currentMaskShader, this.CurrentShader);
            }
        }

        private static Shader OpaqueShader
        {
            get { return opaqueShader ?? (opaqueShader = Shader.Find("Dallato/Opaque")); }
        }
        private static Shader TransparentShader
        {
            get { return transparentShader ?? (transparentShader = Shader.Find("Dallato/Transparent")); }
        }
        private static Shader OpaqueMasked1Shader
        {
            get { return opaqueMasked1Shader ?? (opaqueMasked1Shader = Shader.Find("Dallato/Opaque Mask1")); }
        }
        private static Shader TransparentMasked1Shader
        {
            get { return transparentMasked1Shader ?? (transparentMasked1Shader = Shader.Find("Dallato/Transparent Mask1")); }
        }
        private static Shader OpaqueMasked2Shader
        {
            get { return opaqueMasked2Shader ?? (opaqueMasked2Shader = Shader.Find("Dallato/Opaque Mask2")); }
        }
        private static Shader TransparentMasked2Shader
        {
            get { return transparentMasked2Shader ?? (transparentMasked2Shader = Shader.Find("Dallato/Transparent Mask2")); }
        }
        private static Shader DesaturateTransparent1Shader
        {
            get { return desaturateTransparentShader ?? (desaturateTransparentShader = Shader.Find("Dallato/Desaturate Transparent")); }
        }
        private static Shader DesaturateTransparentMasked1Shader
        {
            get { return desaturateTransparentMaskedShader ?? (desaturateTransparentMaskedShader = Shader.Find("Dallato/Desaturate TransparentMask1")); }
        }
        private static Shader DesaturateTransparentMasked2Shader
        {
            get { return desaturateTransparentMasked2Shader ?? (desaturateTransparentMasked2Shader = Shader.Find("Dallato/Desaturate TransparentMask2")); }
        }

        private static Shader FishLocked2
        {
            get { return fishLocked2 ?? (fishLocked2 = Shader.Find("Shader Forge/fishLocked2")); }
        }
        private static Shader TransparentCircleShader
        {
            get { return transparentCircleShader ?? (transparentCircleShader = Shader.Find("Dallato/Circle Transparent")); }
        }
        private static Shader TransparentCircleMasked1Shader
        {
            get { return transparentCircleMasked1Shader ?? (transparentCircleMasked1Shader = Shader.Find("Dallato/Circle TransparentMask1")); }
        }
        private static Shader TransparentCircleMasked2Shader
        {
            get { return transparentCircleMasked2Shader ?? (transparentCircleMasked2Shader = Shader.Find("Dallato/Circle TransparentMask2")); }
        }
        private static Shader TextShader
        {
            get
            {
                return textShader ?? (textShader = Shader.Find("Dallato/TextShader"));
            }
        }
        private static Shader TextShaderMask1
        {
            get
            {
                return textShaderMask1 ?? (textShaderMask1 = Shader.Find("Dallato/TextShaderMask1"));
            }
        }
        private static Shader TextShaderMask2
        {
            get
            {
                return textShaderMask2 ?? (textShaderMask2 = Shader.Find("Dallato/TextShaderMask2"));
            }
        }
        private static Shader TextShaderShadow
        {
            get
            {
                return textShaderShadow ?? (textShaderShadow = Shader.Find("Dallato/TextShaderShadow"));
            }
        }
        private static Shader TextShaderShadowMask1
        {
            get
            {
                return textShaderShadowMask1 ?? (textShaderShadowMask1 = Shader.Find("Dallato/TextShaderShadowMask1"));
            }
        }
        private static Shader TextShaderShadowMask2
        {
            get
            {
                return textShaderShadowMask2 ?? (textShaderShadowMask2 = Shader.Find("Dallato/TextShaderShadowMask2"));
            }
        }

        private static bool ContainsComplementingShader(Shader maskShader, Shader shader)
        {
            return maskShader != null && shader != null && ComplementingShaders.ContainsKey(maskShader.name) && ComplementingShaders[maskShader.name].ContainsKey(shader.name);
        }

        private static Shader GetComplementingShader(Shader maskShader, Shader shader)
        {
            return ComplementingShaders[maskShader.name][shader.name];
        }

        private static Dictionary<string, Dictionary<string, Shader>> ComplementingShaders
        {
            get
            {
                if (complementingShaders == null)
                {
                    complementingShaders = new Dictionary<string, Dictionary<string, Shader>>()
                    {
                        {   "Dallato/Mask1",
                            new Dictionary<string, Shader>()
                            {
                                { OpaqueShader.name, OpaqueMasked1Shader }, { TransparentShader.name, TransparentMasked1Shader }, 
                                { OpaqueMasked1Shader.name, OpaqueShader }, { TransparentMasked1Shader.name, TransparentShader }, 
                                { DesaturateTransparent1Shader.name, DesaturateTransparentMasked1Shader },
                                { DesaturateTransparentMasked1Shader.name, DesaturateTransparent1Shader },
                                { FishLocked2.name, FishLocked2 },
                                { TextShader.name, TextShaderMask1 }, { TextShaderShadow.name, TextShaderShadowMask1 },
                                { TextShaderMask1.name, TextShader }, { TextShaderShadowMask1.name, TextShaderShadow },
                                { TransparentCircleShader.name, TransparentCircleMasked1Shader },
                                { TransparentCircleMasked1Shader.name, TransparentCircleShader },
                            }
                        },
                        {   "Dallato/Mask2",
                            new Dictionary<string, Shader>()
                            {  
                                { OpaqueShader.name, OpaqueMasked2Shader }, { TransparentShader.name, TransparentMasked2Shader }, 
                                { OpaqueMasked2Shader.name, OpaqueShader }, { TransparentMasked2Shader.name, TransparentShader },
                                { DesaturateTransparent1Shader.name, DesaturateTransparentMasked2Shader },
                                { DesaturateTransparentMasked2Shader.name, DesaturateTransparent1Shader },
                                { FishLocked2.name, FishLocked2 },
                                { TextShader.name, TextShaderMask2 }, { TextShaderShadow.name, TextShaderShadowMask2 },
                                { TextShaderMask2.name, TextShader }, { TextShaderShadowMask2.name, TextShaderShadow },
                                { TransparentCircleShader.name, TransparentCircleMasked2Shader },
                                { TransparentCircleMasked2Shader.name, TransparentCircleShader },
                            }
                        },
                    };
                }

                return complementingShaders;
            }
        }
    }
}
