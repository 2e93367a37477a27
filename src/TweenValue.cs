using Dallato;
using UnityEngine;

/// <summary>
/// Reads and writes the values tweens animate. A tween's target may be a GameObject or one of its components;
/// Dallato modes work on the object's Widget, and a widget's new colour reaches the widgets below it.
/// </summary>
public static class TweenValue
{
    public static TweenDelegates.GetValueDelegate<Vector3> GetPositionGetter(TweenPositionMode positionMode)
    {
        if (positionMode == TweenPositionMode.Local || positionMode == TweenPositionMode.DallatoLocal)
        {
            return o => TransformOf(o).localPosition;
        }
        return o => TransformOf(o).position;
    }

    public static TweenDelegates.SetValueDelegate<Vector3> GetPositionSetter(TweenPositionMode positionMode)
    {
        if (positionMode == TweenPositionMode.Local || positionMode == TweenPositionMode.DallatoLocal)
        {
            return (o, v) => TransformOf(o).localPosition = v;
        }
        return (o, v) => TransformOf(o).position = v;
    }

    public static object GetPositionTargetObject(TweenPositionMode positionMode, object target)
    {
        if (positionMode == TweenPositionMode.DallatoLocal || positionMode == TweenPositionMode.DallatoGlobal)
        {
            Widget widget = WidgetOf(target);
            return widget != null ? widget : target;
        }
        return target;
    }

    public static void SetDallatoGlobalPosition(GameObject gameObject, Vector3 position)
    {
        GetPositionSetter(TweenPositionMode.DallatoGlobal)(GetPositionTargetObject(TweenPositionMode.DallatoGlobal, gameObject), position);
    }

    public static TweenDelegates.GetValueDelegate<Vector3> GetScaleGetter(TweenScaleMode scaleMode)
    {
        return o => TransformOf(o).localScale;
    }

    public static TweenDelegates.SetValueDelegate<Vector3> GetScaleSetter(TweenScaleMode scaleMode)
    {
        return (o, v) => TransformOf(o).localScale = v;
    }

    public static object GetScaleTargetObject(TweenScaleMode scaleMode, object target)
    {
        return target;
    }

    public static TweenDelegates.GetValueDelegate<Vector3> GetEulerRotationGetter(RotationMode rotationMode)
    {
        if (rotationMode == RotationMode.Local)
        {
            return o => TransformOf(o).localEulerAngles;
        }
        return o => TransformOf(o).eulerAngles;
    }

    public static TweenDelegates.SetValueDelegate<Vector3> GetEulerRotationSetter(RotationMode rotationMode)
    {
        if (rotationMode == RotationMode.Local)
        {
            return (o, v) => TransformOf(o).localEulerAngles = v;
        }
        return (o, v) => TransformOf(o).eulerAngles = v;
    }

    public static object GetEulerRotationTargetObject(RotationMode rotationMode, object target)
    {
        return target;
    }

    public static TweenDelegates.GetValueDelegate<float> GetAlphaGetter(TweenColorMode colorMode)
    {
        TweenDelegates.GetValueDelegate<Color> getColor = GetColorGetter(colorMode);
        return o => getColor(o).a;
    }

    public static TweenDelegates.SetValueDelegate<float> GetAlphaSetter(TweenColorMode colorMode)
    {
        TweenDelegates.GetValueDelegate<Color> getColor = GetColorGetter(colorMode);
        TweenDelegates.SetValueDelegate<Color> setColor = GetColorSetter(colorMode);
        return (o, a) =>
        {
            Color color = getColor(o);
            color.a = a;
            setColor(o, color);
        };
    }

    public static TweenDelegates.SetValueDelegate<Color> GetColorSetter(TweenColorMode colorMode)
    {
        if (colorMode == TweenColorMode.DallatoWidget)
        {
            return (o, c) =>
            {
                Widget widget = WidgetOf(o);
                widget.color = c;
                widget.RevalidateHierarchy();
            };
        }
        return (o, c) => RendererOf(o).material.color = c;
    }

    public static object GetColorTargetObject(TweenColorMode colorMode, object target)
    {
        return colorMode == TweenColorMode.DallatoWidget ? (object)WidgetOf(target) : RendererOf(target);
    }

    public static Color GetDallatoWidgetColor(object target)
    {
        return GetColorGetter(TweenColorMode.DallatoWidget)(target);
    }

    public static void SetDallatoWidgetAlpha(object target, float alpha)
    {
        GetAlphaSetter(TweenColorMode.DallatoWidget)(target, alpha);
    }

    private static TweenDelegates.GetValueDelegate<Color> GetColorGetter(TweenColorMode colorMode)
    {
        if (colorMode == TweenColorMode.DallatoWidget)
        {
            return o => WidgetOf(o).Color;
        }
        return o => RendererOf(o).material.color;
    }

    private static Transform TransformOf(object o)
    {
        GameObject gameObject = o as GameObject;
        return gameObject != null ? gameObject.transform : ((Component)o).transform;
    }

    private static T ComponentOf<T>(object o) where T : Component
    {
        T component = o as T;
        return component != null ? component : TransformOf(o).GetComponent<T>();
    }

    private static Widget WidgetOf(object o)
    {
        return ComponentOf<Widget>(o);
    }

    private static Renderer RendererOf(object o)
    {
        return ComponentOf<Renderer>(o);
    }
}
