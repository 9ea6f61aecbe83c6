/*
 * Declares the value sets that describe tween playback: what triggers it, which way it runs, and
 * whether the target is enabled before it or disabled after it. A GameLogic enum names
 * tween-completion callbacks.
 */
using GameLogic;
using UnityEngine;

namespace AnimationOrTween
{
    public enum Trigger
    {
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse,
    }

    public enum Direction
    {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }

    public enum EnableCondition
    {
        DoNothing,
        EnableThenPlay,
    }

    public enum DisableCondition
    {
        /// <summary>
        /// DisableAfterReverse and DisableAfterForward carry the same -1 and 1 as Direction's
        /// Reverse and Forward, with 0 meaning no change in both.
        /// </summary>
        DisableAfterReverse = -1,
        DoNotDisable,
        DisableAfterForward,
    }
}

namespace GameLogic
{
    public enum eTweenCallType
    {
        None = 0,
        OnFinishFade_Window_FadeScreen
    }
}
