/*
 * Exercises pieces without a state machine: the two file-system resource loaders, reading a Tag
 * from XML, and the timing of a store render.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DataBaseLib;
using GameLogic;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        [Fact]
        public void SystemResourceLoaderWritesIntoNewFoldersAndReadsBack()
        {
            var loader = new SystemResourceLoader(Host.NewFolder() + "/");
            loader.WriteAllText("saves/slot1/profile.xml", "<Profile/>");
            Assert.True(loader.Exists("saves/slot1/profile.xml"));
            Assert.Equal("<Profile/>", loader.ReadAllText("saves/slot1/profile.xml"));
            // "<Profile/>" is ten ASCII characters, so ten bytes.
            Assert.Equal(10, loader.ReadAllBytes("saves/slot1/profile.xml").Length);
            Assert.False(loader.Exists("saves/slot2/profile.xml"));
            // A missing file throws plain Exception with "not found" in the message.
            Assert.Contains("not found", Assert.Throws<Exception>(() => loader.ReadAllText("saves/slot2/profile.xml")).Message);
        }

        [Fact]
        public void SystemResourceLoader2MatchesExactNamesAndReadsPastOneBlock()
        {
            var folder = Host.NewFolder();
            var loader = new SystemResourceLoader2(folder + "/");
            loader.WriteAllText("Atlas/names.txt", "fruits");
            // The byte cast keeps the low eight bits of i * 7, giving 200,000 varied bytes.
            var bytes = Enumerable.Range(0, 200000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(folder + "/Atlas/big.bin", bytes);
            Assert.Equal(bytes, loader.ReadAllBytes("Atlas/big.bin"));
            // A wildcard in the name finds names.txt.
            Assert.Equal("fruits", loader.ReadAllText("Atlas/*.txt"));
            Assert.False(loader.Exists("atlas/names.txt"));
            Assert.Throws<Exception>(() => loader.ReadAllText("atlas/names.txt"));
            // Names must match exactly: a different case or a "./" segment is refused, even where
            // the file system would accept it.
            Assert.Throws<Exception>(() => loader.ReadAllBytes("Atlas/./big.bin"));
        }

        [Fact]
        public void TagReadReplacesEarlierItemsAndRefusesDictionaries()
        {
            var tag = new Tag();
            tag.Read(new XmlNodeResult(XElement.Parse("<Tag id='4' name='split' tagType='2'><Item atlasName='a' itemIndex='1'/><Item atlasName='b' itemIndex='2'/></Tag>")));
            Assert.Equal(4, tag.Id);
            Assert.Equal(Tag.TagType.SplitCroseExclude, tag.Type);
            Assert.Equal("b", tag.ItemPairList[1].AtlasName);

            tag.Read(new XmlNodeResult(XElement.Parse("<Tag name='banana' tagType='1'><Item atlasName='c' itemIndex='9'/></Tag>")));
            // A second Read replaces everything: the missing id attribute resets Id to 0 and the
            // old items are dropped.
            Assert.Equal(0, tag.Id);
            Assert.Equal(9, tag.ItemPairList.Single().ItemIndex);
            Assert.Throws<NotSupportedException>(() => tag.DeserializeVirt(new Dictionary<string, object>()));
        }

        [Fact]
        public void StoreShowPersRenderEndsOnlyOnceEvPassesOne()
        {
            // With 2 as the argument, the first two one-second updates return true and a later
            // 0.1-second one returns false.
            var render = new StoreShowPersFxProcessRender(null, new DialogShowPersFxProcess(2));
            Assert.True(render.OnUpdate(1));
            Assert.True(render.OnUpdate(1));
            Assert.False(render.OnUpdate(0.1f));
        }
    }
}
