/*
 * xUnit checks on the Net records. They cover reading a reply dictionary and falling back to
 * defaults on other input, copying a join record into a player, and the reset state of a new
 * opponent. They also check that a present info's clone shares its event dictionary.
 */
using System;
using System.Collections.Generic;
using Net;
using Xunit;

public class NetDataTests
{
	[Fact]
	public void JewalShopDataReadsReplyAndDefaultsWhenNotDictionary()
	{
		// Numbers are given as long, as a JSON decoder yields them, and dates as strings; the
		// asserts below expect ushort, uint and DateTime fields.
		var reply = new Dictionary<string, object> {
			{ "jewel_shop_id", 12L }, { "consume_item_package", "c1" }, { "get_item_package", "g1" },
			{ "sort_no", 3L }, { "op_date", "2026-12-01 10:00:00" }, { "ed_date", "2026-12-31 23:59:59" },
		};
		var shop = new JewalShopData(reply);
		Assert.Equal((ushort)12, shop.jewel_shop_id);
		Assert.Equal("c1", shop.consume_item_package);
		Assert.Equal("g1", shop.get_item_package);
		Assert.Equal(3u, shop.sort_no);
		Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), shop.op_date);
		Assert.Equal(new DateTime(2026, 12, 31, 23, 59, 59), shop.ed_date);

		// An empty list is not a dictionary, so every field is expected to stay at its default.
		var none = new JewalShopData(new List<object>());
		Assert.Equal((ushort)0, none.jewel_shop_id);
		Assert.Null(none.get_item_package);
		Assert.Equal(default(DateTime), none.op_date);
	}

	[Fact]
	public void PlayerFromJoinRecordCopiesItsFields()
	{
		var join = new MultiJoinPlayerData {
			player_id = 7, player_name = "join", player_rank = 30,
			rtpvp_title_pt = 1, rtpvp_title_id = 2, rtpvp_ranking_pt = 3, rtpvp_ranking = 4, rtpvp_frame_id = 5,
			rtpvp2_title_pt = 6, rtpvp2_title_id = 7, rtpvp2_ranking_pt = 8, rtpvp2_ranking = 9, rtpvp2_frame_id = 10,
		};
		var player = new PlayerData(join);
		// public_id is expected to be 0 because the join record has no such field; the other
		// thirteen values follow the join record field for field.
		Assert.Equal(new object[] { 7UL, "join", 0UL, 30u, 1u, 2u, 3u, 4u, 5u, 6u, 7u, 8u, 9u, 10u },
			new object[] { player.player_id, player.player_name, player.public_id, player.player_rank,
				player.rtpvp_title_pt, player.rtpvp_title_id, player.rtpvp_ranking_pt, player.rtpvp_ranking, player.rtpvp_frame_id,
				player.rtpvp2_title_pt, player.rtpvp2_title_id, player.rtpvp2_ranking_pt, player.rtpvp2_ranking, player.rtpvp2_frame_id });
	}

	[Fact]
	public void NewPvPOpponentComesReset()
	{
		var opponent = new PvPOopponentData();
		Assert.Equal(string.Empty, opponent.player_name);
		Assert.Equal(0u, opponent.pvp_point);
		Assert.Equal(0UL, opponent.ranking);
	}

	[Fact]
	public void PresentInfoHoldsEmptyEventsThatCloneShares()
	{
		var info = new PresentInfoData();
		Assert.Empty(info.event_info);
		// Clone is read as a property here, with no call.
		var clone = info.Clone;
		info.event_info.Add("e1", new EventInfoData());
		// Assert.Same checks the clone holds the very same dictionary, so the event added after
		// cloning shows in both.
		Assert.Same(info.event_info, clone.event_info);
	}
}
