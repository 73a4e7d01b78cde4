/*
 * Runs the game's screens as a phased state machine. A Set...State call stores a constructor for
 * the next state, the buttons it shows and the scenes to load. It then shows the current state's
 * black screen and calls OnExit. Each OnUpdate, UpdatePhase moves through the phases: wait for the
 * black screen, load the scene plus an optional additive one, wait until that scene is active,
 * then construct and enter the new state. The machine also holds up to one dialogue, message and
 * tooltip panel, and UpdateGui ticks and retires them. StateMachineData owns the shared services,
 * plus Data, which exists only after InitData.
 */
using System;
using DataBaseLib;
using Utils;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace GameLogic
{
    /// <summary>
    /// The public Set methods only queue a switch by filling the Next* and Scene* fields. The
    /// private phase handlers below read and clear those fields to carry the switch out.
    /// </summary>
    public class StateMachine : IStateMachine, IStateMachineShowDialoguePanel, IStateMachineShowTooltipPanel, IStateMachineSwitcher, IStateMachineLocalization
    {
        /// <summary>
        /// Phase order for a switch is ProcessState, WaitingForBlackScreen, NeedLoadScene,
        /// WaitingForLoadScene, NeedConstructAndEnterState, then ProcessState again.
        /// </summary>
        public enum StateMachinePhase
        {
            /// <summary>
            /// First member, so it is the default value of Phase. InitState leaves it, and if
            /// OnUpdate runs while Phase is still NotInited, UpdatePhase throws.
            /// </summary>
            NotInited,
            /// <summary>
            /// Reached from InitState and from WaitingForLoadScene once the target scene is active.
            /// </summary>
            NeedConstructAndEnterState,
            ProcessState,
            WaitingForBlackScreen,
            NeedLoadScene,
            WaitingForLoadScene
        }

        /// <summary>
        /// SplashScreenScene is passed as the scene to load. MainScene and StoreScene are passed
        /// only as the additively merged scene.
        /// </summary>
        private const string SplashScreenScene = "splashScreenState";
        private const string MainScene = "mosaicBackground00";
        private const string StoreScene = "mosaicBackground_prizes";

        public string ErrorLog;

        public StateMachineData StateMachineData;
        /// <summary>
        /// Matched by suffix against the active scene name in WaitingForLoadScene.
        /// </summary>
        private string SceneToLoad;
        /// <summary>
        /// Null means no additive scene is loaded.
        /// </summary>
        private string SceneToMerge;

        public StateMachinePhase Phase;
        /// <summary>
        /// Null until the first ConstructAndEnterState. During a switch it still refers to the
        /// exiting state, whose black screen is polled.
        /// </summary>
        private State State;
        /// <summary>
        /// A struct, so before the first state it is all false. Every button then counts as
        /// previously hidden when picking enter animations.
        /// </summary>
        private StateVisibleGui StateVisibleGui;

        /// <summary>
        /// Deferred so the next state is built only after its scene is active. It is set to null
        /// when invoked.
        /// </summary>
        private StateConstructor NextStateConstructor;
        private StateVisibleGui NextStateVisibleGui;

        /// <summary>
        /// When false, construction and per-frame state updates are skipped and Phase stays where
        /// it is.
        /// </summary>
        private bool ExecuteUpdate = true;

        private DialoguePanelGui DialoguePanelGui;
        private MessagePanelGui MessagePanelGui;
        private TooltipPanelGui TooltipPanelGui;

        public StateMachine()
        {
            StateMachineData = new StateMachineData();
        }

        public bool Inited
        {
            get { return Phase != StateMachinePhase.NotInited; }
        }

        public void LoadOtherDataBase()
        {
            // Reads through the DataBase property, which dereferences Data, so this needs InitData
            // to have run.
            StateMachineData.DataBase.LoadOther(StateMachineData.ApplicationConfig.DataBasePath, StateMachineData.ResourceLoader);
        }

        /// <summary>
        /// May be called only once. It builds nothing immediately: the next UpdatePhase constructs
        /// the state type InitState without loading any scene.
        /// </summary>
        public void InitState()
        {
            if (Phase != StateMachinePhase.NotInited)
            {
                throw new Exception("StateMachine already inited");
            }

            StateMachineData.LogMessager.LogFrame(LogMessageType.StateMachine, "Init nextStateConstructor");
            Phase = StateMachinePhase.NeedConstructAndEnterState;

            NextStateConstructor = () =>
            {
                return new InitState(StateMachineData, this);
            };

            NextStateVisibleGui = new StateVisibleGui(false, false, false);
        }

        public void SetTestMenuState()
        {
            SetState(() =>
            {
                return new TestMenuState(StateMachineData, this);
            }, new StateVisibleGui(false, false, false),
               "testMenuState");
        }

        public void SetMainMenuState(string backgroundScene)
        {
            // Mobile hides the close button; other platforms show it.
            if (PlatformHelper.IsMobile())
            {
                SetState(() =>
                {
                    return new MainMenuState(StateMachineData.AssetBundleManager,
                                             StateMachineData, this);
                }, new StateVisibleGui(false, false, false), "mainMenuState", backgroundScene);
            }
            else
            {
                SetState(() =>
                {
                    return new MainMenuState(StateMachineData.AssetBundleManager,
                                             StateMachineData, this);
                }, new StateVisibleGui(true, false, false), "mainMenuState", backgroundScene);
            }
        }

        public void SetTestLevelMenuState()
        {
            SetState(() =>
            {
                return new TestLevelMenuState(StateMachineData, this);
            }, new StateVisibleGui(true,
                                   GameplayHelper.LevelMenuLeftArrowButtonVisible(
                                       StateMachineData.ProfileManager),
                                   GameplayHelper.LevelMenuRightArrowButtonVisible(
                                       StateMachineData.ProfileManager)),
               "testLevelMenuState");
        }

        public void SetLevelMenuState()
        {
            SetState(() =>
            {
                return new LevelMenuState(StateMachineData, this);
            }, new StateVisibleGui(true,
                                   GameplayHelper.LevelMenuLeftArrowButtonVisible(
                                       StateMachineData.ProfileManager),
                                   GameplayHelper.LevelMenuRightArrowButtonVisible(
                                       StateMachineData.ProfileManager)),
               "levelMenuState", MainScene);
        }

        public void SetAuthState()
        {
            SetState(() =>
            {
                return new AuthState(StateMachineData, this);
            }, new StateVisibleGui(false, false, false),
               "authState");
        }

        public void SetSplashScreenState()
        {
            SetState(() =>
            {
                return new SplashScreenState(StateMachineData, this);
            }, new StateVisibleGui(false, false, false),
               SplashScreenScene);
        }

        public void SetHogState(HogStartSettings hogStartSettings)
        {
            SetState(() =>
            {
                return new HogState(hogStartSettings, StateMachineData, this);
            }, new StateVisibleGui(false, false, false),
               "hogState", MainScene);
        }

        public void SetPuzzleState(PuzzleStartSettings puzzleStartSettings)
        {
            SetState(() =>
            {
                return new PuzzleState(puzzleStartSettings, StateMachineData,
                                       this);
            }, new StateVisibleGui(true, false, false),
               "puzzleState", MainScene);
        }

        public void SetStoreState(bool fromPuzzle)
        {
            SetState(() =>
            {
                return new StoreState(fromPuzzle, StateMachineData, this);
            }, new StateVisibleGui(true, false, false),
               "storeState", StoreScene);
        }

        public void SetAssetBundleLoadingState()
        {
            // Reuses the splash-screen scene with no merged scene.
            SetState(() =>
            {
                return new AssetBundleLoadingState(StateMachineData, this);
            }, new StateVisibleGui(false, false, false),
               SplashScreenScene);
        }

        /// <summary>
        /// Silently ignored unless Phase is ProcessState. A switch requested mid-transition or
        /// before the first state is entered is therefore dropped, and the first request wins.
        /// </summary>
        private void SetState(StateConstructor nextStateConstructor, StateVisibleGui nextStateVisibleGui, string sceneToLoad, string sceneToMerge = null)
        {
            if (Phase != StateMachinePhase.ProcessState)
            {
                return;
            }

            StateMachineData.LogMessager.Log(LogMessageType.StateMachine, "SetState with sceneToLoad");
            NextStateConstructor = nextStateConstructor;
            NextStateVisibleGui = nextStateVisibleGui;
            SceneToLoad = sceneToLoad;
            SceneToMerge = sceneToMerge;
            Phase = StateMachinePhase.WaitingForBlackScreen;

            // The black screen is optional. Without one, WaitingForBlackScreen moves on in the
            // same UpdatePhase pass.
            var blackScreen = State.GetBlackScreenPanelGui();
            if (blackScreen != null)
            {
                blackScreen.Show();
            }

            // A hide flag is true only for a button that is visible now and hidden next. Example:
            // current close true and next close false gives true. If both are true the flag is
            // false, so the button is not animated away between states.
            var isCloseButtonHide = StateVisibleGui.CloseButton && !nextStateVisibleGui.CloseButton;
            var isLeftArrowButtonHide = StateVisibleGui.LeftArrowButton && !nextStateVisibleGui.LeftArrowButton;
            var isRightArrowButtonHide = StateVisibleGui.RightArrowButton && !nextStateVisibleGui.RightArrowButton;
            // The old state is told about its exit here but stays in State until
            // ConstructAndEnterState replaces it.
            State.OnExit(isCloseButtonHide, isLeftArrowButtonHide, isRightArrowButtonHide);
        }

        public void OnGui()
        {
            // No state GUI or cheat GUI is drawn while a switch is in progress.
            if (Phase == StateMachinePhase.ProcessState)
            {
                State.OnGui();
                StateMachineData.CheatManager.OnGui(State);
            }
        }

        public void OnUpdate(float elapse)
        {
            // FocusManager is bracketed around the whole frame. Services update before panels, and
            // panels before the state machine phase.
            StateMachineData.OnFrameStart();
            StateMachineData.OnUpdate(elapse);
            UpdateGui(elapse);
            UpdatePhase(elapse);
            StateMachineData.OnFrameEnd();

            if (State != null)
            {
                StateMachineData.LogMessager.LogFrame(LogMessageType.StateMachine, "Unlocked nextStateConstructor", State.Name);
            }
        }

        /// <summary>
        /// Handlers return true to run the next phase in the same frame. Example:
        /// WaitingForBlackScreen sees the screen shown and returns true, so LoadScene runs at once
        /// and returns false. A later frame's WaitingForLoadScene returns true, so the state is
        /// constructed in that same frame.
        /// </summary>
        private void UpdatePhase(float elapse)
        {
            bool again;
            do
            {
                switch (Phase)
                {
                    case StateMachinePhase.NeedConstructAndEnterState:
                        again = ConstructAndEnterState();
                        break;
                    case StateMachinePhase.ProcessState:
                        again = ProcessState(elapse);
                        break;
                    case StateMachinePhase.WaitingForBlackScreen:
                        again = WaitingForBlackScreen(elapse);
                        break;
                    case StateMachinePhase.NeedLoadScene:
                        again = LoadScene();
                        break;
                    case StateMachinePhase.WaitingForLoadScene:
                        again = WaitingForLoadScene();
                        break;
                    default:
                        // NotInited also lands here.
                        throw new ImpossibleHappenException();
                }
            } while (again);
        }

        /// <summary>
        /// The same pattern repeats for each panel. If the panel reports it no longer exists, only
        /// the reference is dropped, without calling Destroy. Otherwise the panel is updated and
        /// destroyed once hidden. Clearing the field lets a later Show call succeed instead of
        /// throwing.
        /// </summary>
        private void UpdateGui(float elapse)
        {
            // dialogue
            if (DialoguePanelGui != null && DialoguePanelGui.DoesNotExist())
            {
                DialoguePanelGui = null;
            }

            if (DialoguePanelGui != null)
            {
                DialoguePanelGui.OnUpdate(elapse);
                if (DialoguePanelGui.Hided())
                {
                    DialoguePanelGui.Destroy();
                    DialoguePanelGui = null;
                }
            }

            // message
            if (MessagePanelGui != null && MessagePanelGui.DoesNotExist())
            {
                MessagePanelGui = null;
            }

            if (MessagePanelGui != null)
            {
                MessagePanelGui.OnUpdate(elapse);
                if (MessagePanelGui.Hided())
                {
                    MessagePanelGui.Destroy();
                    MessagePanelGui = null;
                }
            }

            // tooltip
            if (TooltipPanelGui != null && TooltipPanelGui.DoesNotExist())
            {
                TooltipPanelGui = null;
            }

            if (TooltipPanelGui != null)
            {
                TooltipPanelGui.OnUpdate(elapse);
                if (TooltipPanelGui.Hidden())
                {
                    TooltipPanelGui.Destroy();
                    TooltipPanelGui = null;
                }
            }
        }

        /// <summary>
        /// Always returns false, so ProcessState first runs in the following frame. OnUpdate(0)
        /// below gives the new state a zero-length first tick in this frame.
        /// </summary>
        private bool ConstructAndEnterState()
        {
            if (!ExecuteUpdate)
            {
                return false;
            }

            try
            {
                StateMachineData.LogMessager.Log(LogMessageType.StateMachine, "Construct nextStateConstructor");
                var nextStateConstructor = NextStateConstructor;
                var oldVisible = StateVisibleGui;
                // Cleared before invoking, so a throwing constructor leaves no stale constructor
                // behind.
                NextStateConstructor = null;
                State = nextStateConstructor();
                StateVisibleGui = NextStateVisibleGui;
                StateMachineData.LogMessager.Log(LogMessageType.StateMachine, "Enter nextStateConstructor", State.Name);
                // Set before OnEnter and the first update, so a Set...State call made from inside
                // them passes SetState's phase check and is queued.
                Phase = StateMachinePhase.ProcessState;
                
                // Pairs the previous and new visibility per button. Example: old close true and
                // new close true gives ShowInstantly; old false and new true gives Show.
                var closeButtonTrigger = GetButtonAnimation(oldVisible.CloseButton, StateVisibleGui.CloseButton);
                var leftButtonTrigger = GetButtonAnimation(oldVisible.LeftArrowButton, StateVisibleGui.LeftArrowButton);
                var rightButtonTrigger = GetButtonAnimation(oldVisible.RightArrowButton, StateVisibleGui.RightArrowButton);

                State.RefreshLocalization();
                State.OnEnter(closeButtonTrigger, leftButtonTrigger, rightButtonTrigger);
                StateMachineData.CursorManager.OnEnter();
                var musicType = State.GetMusicType();
                // InvalidMusic leaves whatever is already playing untouched.
                if (musicType != MusicType.InvalidMusic)
                {
                    StateMachineData.SoundManager.PlayMusic(musicType);
                }
                State.OnUpdate(0);

                var blackScreen = State.GetBlackScreenPanelGui();
                if (blackScreen != null)
                {
                    blackScreen.OnUpdate(0);
                }
            }
            catch (Exception)
            {
                // Logs a marker and rethrows, so the exception leaves OnUpdate.
                Debug.LogError("STOP EXECUTION (CONSTRUCTOR)");
                throw;
            }
            return false;
        }

        /// <summary>
        /// New false always gives Hide, even if the button was already hidden. New true gives
        /// ShowInstantly when it was visible before, otherwise Show.
        /// </summary>
        private static AnimationTriggerType GetButtonAnimation(bool oldVisible, bool newVisible)
        {
            if (newVisible)
            {
                if (oldVisible)
                {
                    return AnimationTriggerType.ShowInstantly;
                }
                return AnimationTriggerType.Show;
            }
            return AnimationTriggerType.Hide;
        }

        private bool ProcessState(float elapse)
        {
            if (State == null)
            {
                throw new Exception("State == null");
            }

            if (ExecuteUpdate)
            {
                try
                {
                    State.OnUpdate(elapse);
                    var blackScreen = State.GetBlackScreenPanelGui();
                    if (blackScreen != null)
                    {
                        blackScreen.OnUpdate(elapse);
                    }
                }
                catch (Exception)
                {
                    Debug.LogError("STOP EXECUTION");
                    throw;
                }
            }
            // Never chains; state switches requested during the update take effect from the next
            // frame's UpdatePhase.
            return false;
        }

        /// <summary>
        /// SceneManager.LoadScene finishes loading on a later frame, so this polls until the active
        /// scene matches. The suffix test lets a SceneToLoad such as "a/b" or "a/b.unity" match an
        /// active scene named "b".
        /// </summary>
        private bool WaitingForLoadScene()
        {
            if (SceneToLoad.EndsWith(SceneManager.GetActiveScene().name) || SceneToLoad.EndsWith(SceneManager.GetActiveScene().name + ".unity"))
            {
                Phase = StateMachinePhase.NeedConstructAndEnterState;
                return true;
            }
            return false;
        }

        private bool WaitingForBlackScreen(float elapse)
        {
            var blackScreen = State.GetBlackScreenPanelGui();
            if (blackScreen != null)
            {
                blackScreen.OnUpdate(elapse);
            }

            // With no black screen this proceeds at once. Otherwise it waits until Showed reports
            // true.
            if (blackScreen == null || blackScreen.Showed())
            {
                Phase = StateMachinePhase.NeedLoadScene;
                return true;
            }
            return false;
        }

        private bool LoadScene()
        {
            // Data is null before InitData, so sound is stopped only once it exists.
            if (StateMachineData.Data != null)
            {
                StateMachineData.Data.SoundManager.StopAll();
            }
            // Single mode replaces the open scenes. The merged scene is then added on top, and the
            // active scene stays the one SceneToLoad names.
            SceneManager.LoadScene(SceneToLoad);
            if (SceneToMerge != null)
            {
                SceneManager.LoadScene(SceneToMerge, LoadSceneMode.Additive);
            }
            Phase = StateMachinePhase.WaitingForLoadScene;
            return false;
        }

        public void OnDestroy()
        {
        }

        public void OnApplicationQuit()
        {
            if (State != null)
            {
                State.OnApplicationQuit();
            }
            StateMachineData.LogMessager.OnApplicationQuit();
        }

        public void ExitGame()
        {
            Application.Quit();
        }

        public void ShowDialoguePanel(string text, Action onOk, Action onCancel)
        {
            // Only one dialogue at a time. The slot is freed by UpdateGui after the panel hides.
            if (DialoguePanelGui != null)
            {
                throw new Exception("DialoguePanelGui already exist");
            }

            // Looks for "Canvas" first and falls back to "MosaicCanvasPref". If neither is found,
            // null is passed to Create.
            var canvas = GameObject.Find("Canvas");
            if (canvas == null)
            {
                canvas = GameObject.Find("MosaicCanvasPref");
            }

            DialoguePanelGui = DialoguePanelGui.Create(this, canvas);
            DialoguePanelGui.SetListener(onOk, onCancel);
            DialoguePanelGui.SetText(text);
        }

        public void ShowDialoguePanel(string text, Action onOk)
        {
            ShowDialoguePanel(text, onOk, null);
        }

        public void ShowMessagePanel(string text, MessagePanelGui.PanelSize size, Action onClose)
        {
            if (MessagePanelGui != null)
            {
                throw new Exception("MessagePanelGui already exist");
            }

            var canvas = GameObject.Find("Canvas");
            if (canvas == null)
            {
                canvas = GameObject.Find("MosaicCanvasPref");
            }

            MessagePanelGui = MessagePanelGui.Create(size, canvas);
            MessagePanelGui.SetText(text);
            MessagePanelGui.SetOnCloseAction(onClose);
        }

        public void ShowMessagePanel(string text, MessagePanelGui.PanelSize size)
        {
            ShowMessagePanel(text, size, null);
        }

        public void ShowTooltipPanel(LocalizedTextType text, XVector2<RealScreenSpace> position)
        {
            // Resolves the text through the database now, so it needs Data to be initialized.
            ShowTooltipPanel(StateMachineData.GetLocalizedText(text), position);
        }

        public void ShowTooltipPanel(string text, XVector2<RealScreenSpace> position)
        {
            // Unlike the dialogue and message panels, the tooltip is reused: a repeated call
            // re-shows the existing one with new text and position.
            if (TooltipPanelGui == null)
            {
                var canvas = GameObject.Find("Canvas");
                if (canvas == null)
                {
                    canvas = GameObject.Find("MosaicCanvasPref");
                }

                TooltipPanelGui = TooltipPanelGui.Create(canvas);
            }
            TooltipPanelGui.Show(text, position);
        }

        public void HideTooltipPanel()
        {
            if (TooltipPanelGui != null)
            {
                // Only starts hiding. UpdateGui destroys it once Hidden reports true.
                TooltipPanelGui.Hide();
            }
        }

        public bool IsStateFocused()
        {
            // The tooltip does not take focus away from the state.
            return DialoguePanelGui == null && MessagePanelGui == null;
        }

        public void SwitchLanguage(string languageId)
        {
            // Needs both Data and a current State. The new state's texts are refreshed
            // immediately, after the language switch.
            StateMachineData.Data.SwitchLanguage(languageId);
            State.RefreshLocalization();
        }

        private delegate State StateConstructor();
    }

    /// <summary>
    /// Holds services built once in the constructor, plus Data, which is created later by InitData.
    /// The three properties below go through Data and fail until it is set.
    /// </summary>
    public class StateMachineData: ILocalizer
    {
        public Data Data;

        public readonly System.Random Random;
        public readonly AssetBundleManager AssetBundleManager;
        public readonly IResourceLoader StreamingAssetsLoader;
        public readonly ApplicationConfig ApplicationConfig;
        public readonly SettingsManager SettingsManager;
        public readonly CursorManager CursorManager;
        public readonly LogMessager LogMessager;
        public readonly CheatManager CheatManager;
        public readonly IResourceLoader ResourceLoader;
        public readonly FocusManager FocusManager;
        public readonly PlatformController PlatformController;
        public DataBase DataBase { get { return Data.DataBase; } }
        public ProfileManager ProfileManager { get { return Data.ProfileManager; } }
        public SoundManager SoundManager { get { return Data.SoundManager; } }

        public StateMachineData()
        {
            LogMessager = new LogMessager();

            // The trailing slash is needed because loaders join paths as base + file.
            StreamingAssetsLoader = new SystemResourceLoader(Application.streamingAssetsPath + "/");

            Random = new System.Random();

            // config.txt is read before anything else that depends on ApplicationConfig.
            ApplicationConfig = new ApplicationConfig(StreamingAssetsLoader.ReadAllText("config.txt"));

            AnalyticsHelper.Init(ApplicationConfig);

            AssetBundleManager = new AssetBundleManager(ApplicationConfig, StreamingAssetsLoader);

            // Chooses between Unity resources and the streaming-assets loader.
            // StreamingAssetsLoader itself is always the system loader.
            if (ApplicationConfig.UseUnityResource)
            {
                ResourceLoader = new UnityResourceLoader(string.Empty, LogMessager);
            }
            else
            {
                ResourceLoader = StreamingAssetsLoader;
            }

            // Built before SettingsManager because it supplies one of the default language ids.
            PlatformController = CreatePlatformController(ApplicationConfig);

            SettingsManager = new SettingsManager(ApplicationConfig.GetDefaultLanguageId(),
                                                  PlatformController.GetDefaultLanguageId(),
                                                  ApplicationConfig);

            CursorManager = new CursorManager(SettingsManager);

            CheatManager = new CheatManager();

            FocusManager = new FocusManager();

            PromoService.Create(ApplicationConfig);
        }

        public void OnFrameStart()
        {
            FocusManager.OnFrameStart();
        }

        public void OnUpdate(float elapse)
        {
            AssetBundleManager.OnUpdate();
            LogMessager.OnUpdate();
            CheatManager.OnUpdate(elapse);
            CursorManager.OnUpdate(elapse);
            PlatformController.OnUpdate();

            // Game data updates only after InitData.
            if (Data != null)
            {
                Data.OnUpdate(elapse);
            }
        }

        public void OnFrameEnd()
        {
            FocusManager.OnFrameEnd();
        }

        private PlatformController CreatePlatformController(ApplicationConfig applicationConfig)
        {
            // OsxSteam and any unlisted platform get the empty controller. Both Vk platforms share
            // one controller type.
            switch (applicationConfig.Platform)
            {
                case ApplicationConfig.PlatformType.OsxSteam:
                    return new EmptyPlatformController();
                case ApplicationConfig.PlatformType.WindowsSteam:
                    return new SteamPlatformController(ApplicationConfig);
                case ApplicationConfig.PlatformType.WindowsVk:
                case ApplicationConfig.PlatformType.OsxVk:
                    return new VkPlatformController(LogMessager, ApplicationConfig);
                default:
                    return new EmptyPlatformController();
            }
        }
        
        public void InitData()
        {
            Data = new Data(ApplicationConfig, ResourceLoader, StreamingAssetsLoader, AssetBundleManager,
                                 LogMessager, SettingsManager, Random);
            // Runs after Data is assigned, so the helper sees initialized data.
            DeveloperHelper.OnInitData(this);
        }

        public string GetLocalizedText(LocalizedTextType type)
        {
            return DataBase.GetLocalizedText(type);
        }

        public string GetLocalizedNumber(int number)
        {
            return DataBase.GetLocalizedNumber(number);
        }

        /// <summary>
        /// Does nothing without a current profile. For each unlocked episode whose achievement is
        /// not set yet, it sets the achievement keyed by EpisodeIndex. Already-set ones are
        /// skipped, so repeated calls are harmless.
        /// </summary>
        public void SyncAchievement()
        {
            if (ProfileManager.CurrentProfile == null)
            {
                return;
            }

            foreach (var item in ProfileManager.CurrentProfile.EpisodeStateList)
            {
                if (item.EpisodeItemStatus.Logic == EpisodeItemStatus.Unlocked &&
                    !PlatformController.GetAchievementState(item.EpisodeIndex))
                {
                    PlatformController.SetAchievementState(item.EpisodeIndex);
                }
            }
        }

        /// <summary>
        /// Does nothing without a current profile; otherwise pushes the profile's total score as a
        /// platform stat.
        /// </summary>
        public void SyncScore()
        {
            if (ProfileManager.CurrentProfile == null)
            {
                return;
            }

            var totalScore = ProfileHelper.GetTotalScore(ProfileManager.CurrentProfile);
            PlatformController.SetStats(totalScore.Value);
        }
    }
}
