/*
 * Checks how StateMachineData builds its platform controller, language, texts, database tags and
 * resource loader from the config that Host writes, and what the Steam and VK controllers receive
 * from a profile. Each test first gives Host a fresh streaming-assets folder. It then either
 * constructs StateMachineData directly or runs a state machine to the splash screen and takes its
 * data.
 */
using System;
using GameLogic;
using Steamworks;
using Vk;
using Xunit;

namespace Tests
{
    public class DataTests
    {
        /// <summary>
        /// Only episode 0 is unlocked, yet the Steam test expects a total of 100 + 50 = 150, so the
        /// locked episode's score counts too.
        /// </summary>
        private const string Profile = "<Profile episodeIndex='0'><Episode episodeIndex='0' status='Unlocked' score='100'/>" +
                                       "<Episode episodeIndex='1' status='Locked' score='50'/></Profile>";

        /// <summary>
        /// Concatenating a bool writes "True" or "False"; unlike Host.Config, this text has no
        /// trailing newline.
        /// </summary>
        private static string Config(string platform, string languageId = "en", bool useUnityResource = false)
        {
            return "DataBasePath=database.xml\nUseUnityResource=" + useUnityResource + "\nPlatform=" + platform + "\nDefaultLanguageId=" + languageId;
        }

        /// <summary>
        /// The rows show that OsxSteam still gets the empty controller while WindowsSteam gets
        /// Steam's, and that VK is chosen on OsxVk too.
        /// </summary>
        [Theory]
        [InlineData("Windows", typeof(EmptyPlatformController))]
        [InlineData("OsxSteam", typeof(EmptyPlatformController))]
        [InlineData("WindowsSteam", typeof(SteamPlatformController))]
        [InlineData("OsxVk", typeof(VkPlatformController))]
        public void PlatformControllerFollowsConfig(string platform, Type controller)
        {
            Host.Assets(Config(platform));
            Assert.IsType(controller, new StateMachineData().PlatformController);
        }

        /// <summary>
        /// The config asks for "ru". Plain Windows keeps it even with VK code 3 set, and Steam's
        /// "english" turns it into "en". The unsupported "german" falls back to "ru", and VK code 3
        /// gives "en" over Steam's "russian".
        /// </summary>
        [Theory]
        [InlineData("Windows", "english", 3, "ru")]
        [InlineData("WindowsSteam", "english", 0, "en")]
        [InlineData("WindowsSteam", "german", 3, "ru")]
        [InlineData("WindowsVk", "russian", 3, "en")]
        public void PlatformLanguageWinsOverConfig(string platform, string steamLanguage, int vkLanguage, string expected)
        {
            Host.Assets(Config(platform, "ru"));
            SteamApps.CurrentGameLanguage = steamLanguage;
            VkApi.Language = vkLanguage;
            try
            {
                Assert.Equal(expected, new StateMachineData().SettingsManager.LanguageId);
            }
            finally
            {
                // The Steam and VK stubs keep these values in statics, so later tests need them
                // back at their defaults.
                SteamApps.CurrentGameLanguage = "english";
                VkApi.Language = 0;
            }
        }

        [Fact]
        public void LocalizesTextAndNumbersAndSwitchesLanguage()
        {
            var stateMachine = Host.Start();
            var data = stateMachine.StateMachineData;
            Assert.Equal("Close", data.GetLocalizedText(LocalizedTextType.CloseButtonTooltip));
            Assert.Equal("12,345", data.GetLocalizedNumber(12345));

            stateMachine.SwitchLanguage("ru");
            Assert.Equal("Закрыть", data.GetLocalizedText(LocalizedTextType.CloseButtonTooltip));
            // Russian groups thousands with a no-break space (U+00A0), English with a comma.
            Assert.Equal("12\u00a0345", data.GetLocalizedNumber(12345));
            Assert.Equal("ru", data.SettingsManager.LanguageId);
        }

        [Fact]
        public void InitStateLoadsTheOtherDataBaseTags()
        {
            // The names and numbers come from the database.xml that Host copies from the build
            // output.
            var tags = Host.Start().StateMachineData.DataBase.TagList;
            Assert.Equal(new[] { "banana", "exclude" }, tags.ConvertAll(tag => tag.Name));
            Assert.Equal(Tag.TagType.BananaMode, tags[0].Type);
            Assert.Equal(7, tags[0].ItemPairList[1].ItemIndex);
        }

        [Fact]
        public void UnityResourcesServeTheDataBaseAndRefuseWhatIsMissing()
        {
            var data = Host.Start(Config("Windows", "ru", true)).StateMachineData;
            Assert.IsType<UnityResourceLoader>(data.ResourceLoader);
            Assert.Equal("Предыдущий эпизод", data.GetLocalizedText(LocalizedTextType.LeftArrowButtonTooltip));
            Assert.False(data.ResourceLoader.Exists("missing.xml"));
            // Assert.Throws demands exactly Exception, not a subclass; the failure is also printed
            // to the console, which Host.Console captures here.
            var output = Host.Console(() => Assert.Throws<Exception>(() => data.ResourceLoader.ReadAllText("missing.xml")));
            Assert.Contains("Resource not found missing.xml", output);
            Assert.Throws<NotSupportedException>(() => data.ResourceLoader.WriteAllText("database.xml", ""));
        }

        [Fact]
        public void SteamGetsUnlockedEpisodesAchievementsAndTotalScore()
        {
            var data = Host.Start(Config("WindowsSteam"), Profile).StateMachineData;
            data.SyncAchievement();
            data.SyncScore();
            bool achieved;
            SteamUserStats.GetAchievement("EPISODE_0", out achieved);
            Assert.True(achieved);
            SteamUserStats.GetAchievement("EPISODE_1", out achieved);
            Assert.False(achieved);
            int score;
            Assert.True(SteamUserStats.GetStat("TOTAL_SCORE", out score));
            Assert.Equal(150, score);
        }

        [Fact]
        public void VkIsSentAnAchievementOnlyOnce()
        {
            // The profile unlocks only episode 0, so the single expected line is that achievement,
            // and the second sync adds no line.
            var data = Host.Start(Config("WindowsVk"), Profile).StateMachineData;
            var output = Host.Console(() =>
            {
                data.SyncAchievement();
                data.SyncAchievement();
            });
            Assert.Equal("Platform: VK storage set achievement_0 1\n", output);
            Assert.True(data.PlatformController.GetAchievementState(0));
        }

        [Fact]
        public void WithoutProfileNothingIsSentAndNoArrowShows()
        {
            var data = Host.Start(Config("WindowsVk")).StateMachineData;
            // With no profile.xml written there is no current profile, and syncing must neither
            // log nor send anything.
            Assert.Null(data.ProfileManager.CurrentProfile);
            Assert.Empty(Host.Console(() =>
            {
                data.SyncAchievement();
                data.SyncScore();
            }));
            Assert.False(GameplayHelper.LevelMenuLeftArrowButtonVisible(data.ProfileManager));
        }
    }
}
