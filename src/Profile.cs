using System;
using System.Collections.Generic;
using System.Linq;
using DataBaseLib;

namespace GameLogic
{
    /// <summary>
    /// profile.xml: a Profile element whose episodeIndex is the episode the level menu shows, with
    /// an Episode element (episodeIndex, status, score) for each episode.
    /// </summary>
    public class Profile : IReader
    {
        public int EpisodeIndex;
        public List<EpisodeState> EpisodeStateList;

        public void Read(XmlNodeResult xmlNodeResult)
        {
            EpisodeIndex = xmlNodeResult.Get("episodeIndex").GetValueInt();
            EpisodeStateList = xmlNodeResult.GetList("Episode").Select(node => new EpisodeState
            {
                EpisodeIndex = node.Get("episodeIndex").GetValueInt(),
                EpisodeItemStatus = new EpisodeStatus
                {
                    Logic = (EpisodeItemStatus)Enum.Parse(typeof(EpisodeItemStatus), node.Get("status").ValueString)
                },
                Score = node.Get("score").GetValueInt()
            }).ToList();
        }
    }
}
