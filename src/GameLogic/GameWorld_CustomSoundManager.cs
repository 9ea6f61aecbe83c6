/*
 * Two Unity components: one shows a row of up to eight sprite icons, and one plays interface sound
 * effects and switches background music. GameRegionSprite_Control hides its panels, picks one
 * child panel by icon count and writes sprite names into its "_icon" children.
 * GameWorld_CustomSoundManager maps each eGameSoundEffectType to a clip through
 * NGUITools.PlaySound, and for pickup and cash-register sounds it lowers volume when calls come in
 * quick succession. Music requests only set a target AudioSource and a fade flag, and Update then
 * fades the current track out over m_CONST_BGM_FADETIME before starting the target. Both music and
 * pickup damping read the sound settings from the GameLogicData_LoadSave component on m_GAMELOGIC.
 */
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Child panels are found by exact name on every call, so renaming "Region icon ShowN" or
    /// "_iconN" in the prefab makes FindChild return null and the following .gameObject access
    /// throw.
    /// </summary>
    public class GameRegionSprite_Control : MonoBehaviour
    {
        /// <summary>
        /// Hides every panel first so that only the panel matching the count stays visible, then
        /// fills its slots from a_vStrings in order. The array must hold at least as many entries
        /// as the clamped count, or the indexing throws IndexOutOfRangeException; ref adds nothing
        /// here because the array is only read.
        /// </summary>
        public void SetFlag(int a_nNum, ref string[] a_vStrings)
        {
            ClearFlag();

            int nNum = a_nNum;
            // Counts above eight are clamped, so a count of 11 shows the eight-slot panel with
            // a_vStrings[0] to a_vStrings[7] and ignores the rest.
            if (8 < nNum)
                nNum = 8;

            // A count of zero or below matches no case, so after ClearFlag no panel is visible at
            // all.
            switch (nNum)
            {
                case 1:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show1").gameObject;
                        t_Panel.SetActive(true);
                        t_Panel.transform.FindChild("_icon").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                    }
                    break;
                case 2:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show2").gameObject;
                        t_Panel.SetActive(true);
                        t_Panel.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Panel.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                    }
                    break;
                case 3:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show3").gameObject;
                        t_Panel.SetActive(true);
                        t_Panel.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Panel.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Panel.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                    }
                    break;
                case 4:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show4").gameObject;
                        t_Panel.SetActive(true);
                        t_Panel.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Panel.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Panel.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Panel.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                    }
                    break;
                // Counts 5 to 8 share the eight-slot panel. Slots beyond the count are hidden by
                // hand, and slots from 5 up within the count are shown again.
                case 5:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show8").gameObject;
                        t_Panel.SetActive(true);
                        t_Panel.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Panel.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Panel.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Panel.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Panel.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        // ClearFlag deactivates only the panel, not its children, so a slot hidden
                        // or shown by an earlier call keeps that state; a count of 5 after a count
                        // of 8 would otherwise leave three old icons visible.
                        t_Panel.transform.FindChild("_icon5").gameObject.SetActive(false);
                        t_Panel.transform.FindChild("_icon6").gameObject.SetActive(false);
                        t_Panel.transform.FindChild("_icon7").gameObject.SetActive(false);
                    }
                    break;
                case 6:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show8").gameObject;
                        t_Panel.SetActive(true);
                        // Slot 5 may still be inactive from an earlier count of 5, so it is
                        // switched back on before its sprite is set; slots 0 to 4 are never
                        // hidden, so they need no such step.
                        t_Panel.transform.FindChild("_icon5").gameObject.SetActive(true);
                        t_Panel.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Panel.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Panel.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Panel.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Panel.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        t_Panel.transform.FindChild("_icon5").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[5];
                        t_Panel.transform.FindChild("_icon6").gameObject.SetActive(false);
                        t_Panel.transform.FindChild("_icon7").gameObject.SetActive(false);
                    }
                    break;
                case 7:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show8").gameObject;
                        t_Panel.SetActive(true);
                        t_Panel.transform.FindChild("_icon5").gameObject.SetActive(true);
                        t_Panel.transform.FindChild("_icon6").gameObject.SetActive(true);
                        t_Panel.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Panel.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Panel.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Panel.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Panel.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        t_Panel.transform.FindChild("_icon5").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[5];
                        t_Panel.transform.FindChild("_icon6").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[6];
                        t_Panel.transform.FindChild("_icon7").gameObject.SetActive(false);
                    }
                    break;
                case 8:
                    {
                        GameObject t_Panel = gameObject.transform.FindChild("Region icon Show8").gameObject;
                        t_Panel.SetActive(true);
                        t_Panel.transform.FindChild("_icon5").gameObject.SetActive(true);
                        t_Panel.transform.FindChild("_icon6").gameObject.SetActive(true);
                        // All three upper slots are switched on because any of the counts 5, 6 or
                        // 7 may have hidden them before.
                        t_Panel.transform.FindChild("_icon7").gameObject.SetActive(true);
                        t_Panel.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Panel.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Panel.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Panel.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Panel.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        t_Panel.transform.FindChild("_icon5").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[5];
                        t_Panel.transform.FindChild("_icon6").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[6];
                        t_Panel.transform.FindChild("_icon7").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[7];
                    }
                    break;
            }
        }

        /// <summary>
        /// Hides the five panels this component uses; counts 5 to 8 all share the "Show8" panel, so
        /// no panels exist for those counts in between.
        /// </summary>
        void ClearFlag()
        {
            gameObject.transform.FindChild("Region icon Show1").gameObject.SetActive(false);
            gameObject.transform.FindChild("Region icon Show2").gameObject.SetActive(false);
            gameObject.transform.FindChild("Region icon Show3").gameObject.SetActive(false);
            gameObject.transform.FindChild("Region icon Show4").gameObject.SetActive(false);
            gameObject.transform.FindChild("Region icon Show8").gameObject.SetActive(false);
        }

        void Start()
        {
        }
        void Update()
        {
        }
    }


    /// <summary>
    /// Holds one inspector-assigned AudioClip per effect and one AudioSource per music track; a
    /// clip left unassigned is simply passed to NGUITools.PlaySound as it is.
    /// </summary>
    public class GameWorld_CustomSoundManager : MonoBehaviour
    {
        /// <summary>
        /// Must carry a GameLogicData_LoadSave component; its m_S_UseBGMSound flag is read on each
        /// music request rather than cached, so settings changes take effect on the next call.
        /// </summary>
        public GameObject m_GAMELOGIC;

        public AudioClip m_CustomDebug_audioClip;
        public AudioClip m_CustomRegionSelect_audioClip;
        public AudioClip m_AudioClip_Button;
        public AudioClip m_AudioClip_TabButton;
        public AudioClip m_AudioClip_Close;
        public AudioClip m_AudioClip_Event_Dispatch_Rotary;
        public AudioClip m_AudioClip_Task_GetReward;
        public AudioClip m_AudioClip_Open;
        public AudioClip m_AudioClip_Open_Insufficient;
        public AudioClip m_AudioClip_Rotary_Attach_00;
        public AudioClip m_AudioClip_Rotary_Attach_01;
        public AudioClip m_AudioClip_Rotary_Fail_00;
        public AudioClip m_AudioClip_Rotary_Fail_01;
        public AudioClip m_AudioClip_Rotary_Fire_00;
        public AudioClip m_AudioClip_Rotary_Fire_01;
        public AudioClip m_AudioClip_Rotary_Success_00;
        public AudioClip m_AudioClip_Rotary_Success_01;
        public AudioClip m_AudioClip_Simple_Fail;
        public AudioClip m_AudioClip_Simple_Success;
        public AudioClip m_AudioClip_Warning_Insufficient_Leaf;
        public AudioClip m_AudioClip_World_Get_Diamond;
        public AudioClip m_AudioClip_World_Get_Money_High;
        public AudioClip m_AudioClip_World_Get_Money_Low;
        public AudioClip m_AudioClip_World_Get_Research;
        public AudioClip m_AudioClip_Zoltar_Add_Batting_Success;
        public AudioClip m_AudioClip_Zoltar_Judgment;
        public AudioClip m_AudioClip_Zoltar_Success_00;
        public AudioClip m_AudioClip_Zoltar_Success_01;
        public AudioClip m_AudioClip_Zoltar_Cheat_Laugh;
        public AudioClip m_AudioClip_Cash_Bill_Counter;
        public AudioClip m_AudioClip_Cash_Register;

        /// <summary>
        /// Shared damping state for rapid repeated sounds: the count of recent plays and the
        /// seconds since the last one, advanced in Update.
        /// </summary>
        private float m_fCheckSoundOverlappingTime;
        private int m_nCheckSoundOverlappingCnt;

        /// <summary>
        /// Call after the music setting changes. Turning music off stops the current track at once
        /// with no fade and drops any pending target; turning it on replays the last requested type
        /// through Set_BGM.
        /// </summary>
        public void Changed_UseBGM()
        {
            if (false == m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseBGMSound)
            {
                m_FadeMode = false;
                m_FadeTime = 0.0f;
                if (null != m_BGM_Current)
                {
                    m_BGM_Current.Stop();
                    m_BGM_Current = null;
                }
                // Clearing the target and fade flag together means a later Update_BGM does nothing
                // until a new request arrives.
                m_BGM_Next = null;
            }
            else
            {
                // If the last request was None, or nothing was ever requested, enabling music
                // falls back to the main track instead of staying silent.
                if (eGameBGMType.None == m_BGMType_Bak)
                    Set_BGM(eGameBGMType.GameMain);
                else
                    Set_BGM(m_BGMType_Bak);
            }
        }
        public void Changed_UseEffect()
        {
            if (false == m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseSoundEffect)
            {

            }
        }

        /// <summary>
        /// Pausing leaves the fade state untouched, so a fade already running keeps changing the
        /// paused source's volume and can still stop it and start the next one.
        /// </summary>
        public void Pause_BGM()
        {
            if (null != m_BGM_Current)
                m_BGM_Current.Pause();
        }
        public void Resume_BGM()
        {
            if (null != m_BGM_Current)
                m_BGM_Current.Play();
        }

        public void TestDebugSound()
        {
            NGUITools.PlaySound(m_CustomDebug_audioClip);
        }
        public void TestRegionSelectSound()
        {
            NGUITools.PlaySound(m_CustomRegionSelect_audioClip);
        }

        /// <summary>
        /// Each damped play restarts the half-second window, so the count only drops back to zero
        /// after 0.5 s with no damped play at all.
        /// </summary>
        void Up_CheckSoundOverlappingCnt()
        {
            m_fCheckSoundOverlappingTime = 0.0f;

            ++m_nCheckSoundOverlappingCnt;
        }
        /// <summary>
        /// Maps how many damped plays happened in the current window to a volume scale. Five quick
        /// diamond pickups play at 1.0, 0.7, 0.5, 0.3 and 0.2, and every later one in the same
        /// window also plays at 0.2.
        /// </summary>
        float Get_CheckSoundOverlappingOutput()
        {
            switch(m_nCheckSoundOverlappingCnt)
            {
                case 0:
                    return 1.0f;
                case 1:
                    return 0.7f;
                case 2:
                    return 0.5f;
                case 3:
                    return 0.3f;
                default:
                    return 0.2f;
            }
        }
        void Update_CheckOverlappingCnt()
        {
            // Does nothing while the count is zero, so the timer only runs after a damped play.
            if(0 < m_nCheckSoundOverlappingCnt)
            {
                m_fCheckSoundOverlappingTime += Time.deltaTime;
                // Once more than 0.5 s passes without another damped play, the next one plays at
                // full volume again.
                if(0.5f < m_fCheckSoundOverlappingTime)
                {
                    m_nCheckSoundOverlappingCnt = 0;
                    m_fCheckSoundOverlappingTime = 0.0f;
                }
            }
        }
        /// <summary>
        /// Plays the clip for the requested effect type; types with no case here play nothing. Only
        /// the world pickup types and Cash_Register use the shared damping counter, so a money
        /// pickup right after a diamond pickup is already played quieter.
        /// </summary>
        public void Set_SoundEffect(eGameSoundEffectType a_Type)
        {
            switch(a_Type)
            {
                case eGameSoundEffectType.Button:
                    NGUITools.PlaySound(m_AudioClip_Button);
                    break;
                case eGameSoundEffectType.Button_Tab:
                    NGUITools.PlaySound(m_AudioClip_TabButton);
                    break;
                case eGameSoundEffectType.Close:
                    NGUITools.PlaySound(m_AudioClip_Close);
                    break;
                case eGameSoundEffectType.Event_Dispatch_Rotary:
                    NGUITools.PlaySound(m_AudioClip_Event_Dispatch_Rotary);
                    break;
                case eGameSoundEffectType.Task_GetReward:
                    NGUITools.PlaySound(m_AudioClip_Task_GetReward);
                    break;
                case eGameSoundEffectType.Open:
                    NGUITools.PlaySound(m_AudioClip_Open);
                    break;
                case eGameSoundEffectType.Open_Insufficient:
                    NGUITools.PlaySound(m_AudioClip_Open_Insufficient);
                    break;
                case eGameSoundEffectType.Rotary_Attach:
                    // Random.Range with int bounds excludes the upper bound, so it returns 0 or 1
                    // and each of the two variants plays with equal chance.
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        NGUITools.PlaySound(m_AudioClip_Rotary_Attach_00);
                    else
                        NGUITools.PlaySound(m_AudioClip_Rotary_Attach_01);
                    break;
                case eGameSoundEffectType.Rotary_Fail:
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        NGUITools.PlaySound(m_AudioClip_Rotary_Fail_00);
                    else
                        NGUITools.PlaySound(m_AudioClip_Rotary_Fail_01);
                    break;
                case eGameSoundEffectType.Rotary_Fire:
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        NGUITools.PlaySound(m_AudioClip_Rotary_Fire_00);
                    else
                        NGUITools.PlaySound(m_AudioClip_Rotary_Fire_01);
                    break;
                case eGameSoundEffectType.Rotary_Success:
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        NGUITools.PlaySound(m_AudioClip_Rotary_Success_00);
                    else
                        NGUITools.PlaySound(m_AudioClip_Rotary_Success_01);
                    break;
                case eGameSoundEffectType.Simple_Fail:
                    NGUITools.PlaySound(m_AudioClip_Simple_Fail);
                    break;
                case eGameSoundEffectType.Simple_Success:
                    NGUITools.PlaySound(m_AudioClip_Simple_Success);
                    break;
                case eGameSoundEffectType.Warning_Insufficient_Leaf:
                    NGUITools.PlaySound(m_AudioClip_Warning_Insufficient_Leaf);
                    break;
                case eGameSoundEffectType.World_Get_Diamond:
                    // The volume is read before the counter is raised, so the first play in a
                    // window is at full volume and the raise only affects the plays that follow.
                    NGUITools.PlaySound(m_AudioClip_World_Get_Diamond, Get_CheckSoundOverlappingOutput());
                    Up_CheckSoundOverlappingCnt();
                    break;
                case eGameSoundEffectType.World_Get_Money_High:
                    NGUITools.PlaySound(m_AudioClip_World_Get_Money_High, Get_CheckSoundOverlappingOutput());
                    Up_CheckSoundOverlappingCnt();
                    break;
                case eGameSoundEffectType.World_Get_Money_Low:
                    NGUITools.PlaySound(m_AudioClip_World_Get_Money_Low, Get_CheckSoundOverlappingOutput());
                    Up_CheckSoundOverlappingCnt();
                    break;
                case eGameSoundEffectType.World_Get_Research:
                    NGUITools.PlaySound(m_AudioClip_World_Get_Research, Get_CheckSoundOverlappingOutput());
                    Up_CheckSoundOverlappingCnt();
                    break;
                case eGameSoundEffectType.Zoltar_Add_Batting_Success:
                    NGUITools.PlaySound(m_AudioClip_Zoltar_Add_Batting_Success);
                    break;
                case eGameSoundEffectType.Zoltar_Judgment:
                    NGUITools.PlaySound(m_AudioClip_Zoltar_Judgment);
                    break;
                case eGameSoundEffectType.Zoltar_Success:
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        NGUITools.PlaySound(m_AudioClip_Zoltar_Success_00);
                    else
                        NGUITools.PlaySound(m_AudioClip_Zoltar_Success_01);
                    break;
                case eGameSoundEffectType.Zoltar_Cheat_Laugh:
                    NGUITools.PlaySound(m_AudioClip_Zoltar_Cheat_Laugh);
                    break;
                case eGameSoundEffectType.Cash_Bill_Counter:
                    NGUITools.PlaySound(m_AudioClip_Cash_Bill_Counter);
                    break;
                case eGameSoundEffectType.Cash_Register:
                    // Shares the same counter as the pickup sounds, so register and pickup sounds
                    // in one burst lower each other's volume.
                    NGUITools.PlaySound(m_AudioClip_Cash_Register, Get_CheckSoundOverlappingOutput());
                    Up_CheckSoundOverlappingCnt();
                    break;
            }
        }

        //BGM
        public AudioSource m_BGM_GameMain;
        public AudioSource m_BGM_GameTitleAndEnd_01;
        public AudioSource m_BGM_GameTitleAndEnd_02;
        public AudioSource m_BGM_Global_Farm;
        public AudioSource m_BGM_Global_Lab;
        public AudioSource m_BGM_Rotary_01;
        public AudioSource m_BGM_Rotary_02;
        public AudioSource m_BGM_Zoltar_01;

        /// <summary>
        /// Last requested music type, saved even while music is disabled so that Changed_UseBGM can
        /// resume it later.
        /// </summary>
        eGameBGMType m_BGMType_Bak = eGameBGMType.None;
        /// <summary>
        /// m_BGM_Current is the source now playing and m_BGM_Next the one to start when the fade
        /// ends; null for m_BGM_Next means the fade ends in silence.
        /// </summary>
        AudioSource m_BGM_Current;
        AudioSource m_BGM_Next;
        bool m_FadeMode = false;
        float m_FadeTime;
        /// <summary>
        /// Seconds a fade-out takes. With zero or less the first update after a request switches
        /// tracks at once, and the division in Update_BGM is never reached.
        /// </summary>
        public float m_CONST_BGM_FADETIME = 3.0f;

        /// <summary>
        /// Chooses the target track and starts a fade if needed; the actual stop and start happen
        /// later in Update_BGM. Title and Rotary pick one of two sources at random on each request,
        /// and unlisted types fall back to the main track.
        /// </summary>
        public void Set_BGM(eGameBGMType a_Type)
        {
            // Saved before the setting check, so a request made while music is off is still
            // remembered.
            m_BGMType_Bak = a_Type;
            if (false == m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseBGMSound)
                return;
            switch (a_Type)
            {
                case eGameBGMType.None:
                    m_BGM_Next = null;
                    break;
                case eGameBGMType.GameMain:
                    m_BGM_Next = m_BGM_GameMain;
                    break;
                case eGameBGMType.GameTitleAndEnd:
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        m_BGM_Next = m_BGM_GameTitleAndEnd_01;
                    else
                        m_BGM_Next = m_BGM_GameTitleAndEnd_02;
                    break;
                case eGameBGMType.Global_Farm:
                    m_BGM_Next = m_BGM_Global_Farm;
                    break;
                case eGameBGMType.Global_Lab:
                    m_BGM_Next = m_BGM_Global_Lab;
                    break;
                case eGameBGMType.Rotary:
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        m_BGM_Next = m_BGM_Rotary_01;
                    else
                        m_BGM_Next = m_BGM_Rotary_02;
                    break;
                case eGameBGMType.Zoltar:
                    m_BGM_Next = m_BGM_Zoltar_01;
                    break;
                default:
                    m_BGM_Next = m_BGM_GameMain;
                    break;
            }
            // Asking for the track already playing, with no fade running, cancels the request so
            // the music keeps playing without a restart.
            if (m_BGM_Current == m_BGM_Next && false == m_FadeMode)
            {
                m_BGM_Next = null;
            }
            else
            {
                // A request during a running fade only swaps the target and keeps the elapsed fade
                // time, so the fade-out does not start over.
                if (false == m_FadeMode)
                {
                    m_FadeMode = true;
                    m_FadeTime = 0.0f;
                }
            }
        }


        /// <summary>
        /// Runs each frame and advances a fade begun by Set_BGM. With nothing playing the target
        /// starts at once; otherwise the current source fades out linearly, is stopped, and the
        /// target starts at full volume.
        /// </summary>
        void Update_BGM()
        {
            if (false == m_FadeMode)
                return;

            // Nothing is playing, so there is nothing to fade and the target starts in the same
            // frame.
            if (null == m_BGM_Current && null != m_BGM_Next)
            {
                m_FadeMode = false;
                m_FadeTime = 0.0f;

                m_BGM_Current = m_BGM_Next;
                m_BGM_Current.volume = 1.0f;
                m_BGM_Current.Play();
                m_BGM_Next = null;
                return;
            }

            m_FadeTime += Time.deltaTime;
            // Volume falls linearly from 1 to 0; with a fade time of 3 s, 1.5 s in the volume is
            // 0.5.
            if (m_FadeTime < m_CONST_BGM_FADETIME)
            {
                if (null != m_BGM_Current)
                    m_BGM_Current.volume = 1.0f - (m_FadeTime / m_CONST_BGM_FADETIME);
            }
            else
            {
                m_FadeMode = false;
                m_FadeTime = 0.0f;

                // Stopping here rather than only muting means the next Play on this source starts
                // it again through Set_BGM.
                if (null != m_BGM_Current)
                {
                    m_BGM_Current.Stop();
                    m_BGM_Current = null;
                }

                // A null target here comes from a None request, so the fade simply ends with no
                // music.
                if (null != m_BGM_Next)
                {
                    m_BGM_Current = m_BGM_Next;
                    m_BGM_Current.volume = 1.0f;
                    m_BGM_Current.Play();
                    m_BGM_Next = null;
                }
            }
        }

        public void OnGameInit()
        {
        }

        public void OnGameLoaded()
        {
            // Starts the main track once loading finishes, but only when the music setting is on;
            // with it off the saved type stays unchanged.
            if (m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseBGMSound)
                Set_BGM(eGameBGMType.GameMain);
        }

        void Start()
        {
        }

        /// <summary>
        /// Advances the music fade and the sound damping timer once per frame; neither runs while
        /// this component is disabled.
        /// </summary>
        void Update()
        {
            Update_BGM();

            Update_CheckOverlappingCnt();
        }
    }
}
