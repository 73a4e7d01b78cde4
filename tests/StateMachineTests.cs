/*
 * Runs the state machine, mostly through Host, and checks scene switches, menu music, dropped
 * requests and which named buttons are shown. It also checks how dialogue, message and tooltip
 * panels take focus, fade out and are destroyed. Stub objects found by name live in one static
 * list shared by all tests, so the tests destroy the ones they create.
 */
using System;
using GameLogic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Utils;
using Xunit;

namespace Tests
{
    public class StateMachineTests
    {
        /// <summary>
        /// Episode 1 is current, with episode 0 unlocked before it and episode 2 after it, and the
        /// level menu is expected to show both arrows.
        /// </summary>
        private const string Profile = "<Profile episodeIndex='1'><Episode episodeIndex='0' status='Unlocked' score='10'/>" +
                                       "<Episode episodeIndex='1' status='Unlocked' score='20'/><Episode episodeIndex='2' status='Locked' score='0'/></Profile>";

        [Fact]
        public void MainStartsAtSplashScreenAndPrintsLastFrameAtQuit()
        {
            Host.Assets();
            var main = new Main();
            // Set to the same 0.1 seconds that Host.Frames passes, so ten frames again make one
            // second.
            Time.deltaTime = 0.1f;
            var output = Host.Console(() =>
            {
                main.Start();
                for (var i = 0; i < 10; i++)
                {
                    main.Update();
                    main.OnGUI();
                }
                main.OnApplicationQuit();
            });
            Assert.Contains("Enter nextStateConstructor initState", output);
            Assert.Contains("Fade to black", output);
            Assert.Contains("Scene loaded: splashScreenState", output);
            Assert.EndsWith("Enter nextStateConstructor splashScreenState\nStateMachine: Unlocked nextStateConstructor splashScreenState\n", output);
        }

        [Fact]
        public void SwitchLoadsSceneAndPlaysMenuMusicUntilNextLoad()
        {
            var stateMachine = Host.Start();
            stateMachine.SetMainMenuState("background");
            Host.Frames(stateMachine);
            Assert.Equal("mainMenuState", SceneManager.GetActiveScene().name);
            // Menu music starts with the main-menu switch and is off again once the store scene
            // loads.
            Assert.Equal(MusicType.MainMenuMusic, stateMachine.StateMachineData.SoundManager.PlayingMusic);

            stateMachine.SetStoreState(false);
            Host.Frames(stateMachine);
            Assert.Equal("storeState", SceneManager.GetActiveScene().name);
            Assert.Equal(MusicType.InvalidMusic, stateMachine.StateMachineData.SoundManager.PlayingMusic);
        }

        [Fact]
        public void RequestDuringSwitchIsDropped()
        {
            var stateMachine = Host.Start();
            stateMachine.SetAuthState();
            stateMachine.SetTestMenuState();
            // After three frames of 0.1 seconds the first switch is still waiting for the black
            // screen. The test-menu request made during it never happens, since the scene ends as
            // authState.
            Host.Frames(stateMachine, 3);
            Assert.Equal(StateMachine.StateMachinePhase.WaitingForBlackScreen, stateMachine.Phase);
            Host.Frames(stateMachine);
            Assert.Equal("authState", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void ButtonsFollowStatesAndLevelMenuArrowsFollowProfile()
        {
            // Created before Start so the state machine can find them by name; Host.Start must
            // leave all three hidden.
            var close = new GameObject("CloseButton");
            var left = new GameObject("LeftArrowButton");
            var right = new GameObject("RightArrowButton");
            try
            {
                var stateMachine = Host.Start(Host.Config, Profile);
                Assert.False(close.activeSelf || left.activeSelf || right.activeSelf);

                stateMachine.SetLevelMenuState();
                Host.Frames(stateMachine);
                Assert.True(close.activeSelf && left.activeSelf && right.activeSelf);

                stateMachine.SetPuzzleState(new PuzzleStartSettings());
                // The arrows are hidden as soon as the puzzle switch is requested, before any
                // frame runs, while the close button stays.
                Assert.True(close.activeSelf);
                Assert.False(left.activeSelf || right.activeSelf);
                Host.Frames(stateMachine);
                Assert.Equal("puzzleState", SceneManager.GetActiveScene().name);
                Assert.True(close.activeSelf);
            }
            finally
            {
                // Destroyed objects drop out of Find, so later tests do not see these buttons.
                UnityEngine.Object.Destroy(close);
                UnityEngine.Object.Destroy(left);
                UnityEngine.Object.Destroy(right);
            }
        }

        [Fact]
        public void OneDialogueAndOneMessageAtATimeTakeFocus()
        {
            var stateMachine = Host.Start();
            stateMachine.ShowDialoguePanel("Quit?", () => { });
            Assert.False(stateMachine.IsStateFocused());
            // A second dialogue while one is open throws plain Exception.
            Assert.Throws<Exception>(() => stateMachine.ShowDialoguePanel("Again?", null));

            // Destroying the panel and running one frame gives focus back.
            UnityEngine.Object.Destroy(GameObject.Find("DialoguePanel"));
            Host.Frames(stateMachine, 1);
            Assert.True(stateMachine.IsStateFocused());
            stateMachine.ShowDialoguePanel("Again?", null);
            UnityEngine.Object.Destroy(GameObject.Find("DialoguePanel"));

            stateMachine.ShowMessagePanel("Saved", MessagePanelGui.PanelSize.Small);
            Assert.False(stateMachine.IsStateFocused());
            Assert.Throws<Exception>(() => stateMachine.ShowMessagePanel("Again", MessagePanelGui.PanelSize.Large));
            UnityEngine.Object.Destroy(GameObject.Find("MessagePanel"));
        }

        [Fact]
        public void PanelButtonsCallTheirActionThenFadeOut()
        {
            var called = "";
            // Built without a state machine, passing null for both arguments.
            var dialogue = DialoguePanelGui.Create(null, null);
            dialogue.SetListener(() => called += "ok", () => called += "cancel");
            dialogue.OnUpdate(1);
            dialogue.OnCancelButtonClick();
            // The fade-out lasts more than 0.25 seconds and at most 0.5, since the panel is hidden
            // only after the second quarter-second update.
            dialogue.OnUpdate(0.25f);
            Assert.False(dialogue.Hided());
            dialogue.OnUpdate(0.25f);
            Assert.True(dialogue.Hided());

            var message = MessagePanelGui.Create(MessagePanelGui.PanelSize.Small, null);
            // Clicking close before an action is set adds nothing to called.
            message.OnCloseButtonClick();
            message.SetOnCloseAction(() => called += ",close");
            message.OnCloseButtonClick();
            message.OnUpdate(0.1f);
            // Only the cancel and close actions ran; the dialogue's first action never did.
            Assert.Equal("cancel,close", called);
            Assert.True(message.Hided());
        }

        [Fact]
        public void TooltipIsReusedThenFadesOutAndIsDestroyed()
        {
            var stateMachine = Host.Start();
            stateMachine.ShowTooltipPanel(LocalizedTextType.CloseButtonTooltip, new XVector2<RealScreenSpace>(1, 2));
            // The second call reuses the tooltip shown by the first, and a tooltip leaves the
            // state focused.
            stateMachine.ShowTooltipPanel("Other", new XVector2<RealScreenSpace>(3, 4));
            Host.Frames(stateMachine, 1);
            Assert.True(stateMachine.IsStateFocused());

            stateMachine.HideTooltipPanel();
            Host.Frames(stateMachine);
            // After ten frames the faded tooltip has been destroyed, so Find gives null.
            Assert.Null(GameObject.Find("TooltipPanel"));
        }

        [Fact]
        public void ExitGameAsksTheEngineToQuit()
        {
            Host.Start().ExitGame();
            // The stub's Quit records the request in this flag instead of ending the process.
            Assert.True(Application.QuitRequested);
        }
    }
}
