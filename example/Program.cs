/*
 * Builds sample records and prints their fields to the console. The records come from a reply
 * dictionary, a multiplayer join record, hand-added ticket rows, a trap and a present. Each block
 * stands alone, except that the trap is cloned before it is reset.
 */
using System;
using System.Collections.Generic;
using BattleCompute;
using Net;

// The game's part: reads server replies into records, looks up a master list, keeps a trap and a present.
var reply = new Dictionary<string, object> {
	{ "jewel_shop_id", 101L }, { "consume_item_package", "jewel:300" }, { "get_item_package", "ticket:1" },
	{ "sort_no", 2L }, { "op_date", "2026-12-01 10:00:00" }, { "ed_date", "2026-12-31 23:59:59" },
};
var shop = new JewalShopData(reply);
Console.WriteLine($"jewel shop {shop.jewel_shop_id}: {shop.consume_item_package} -> {shop.get_item_package}, sort {shop.sort_no}, {shop.op_date:yyyy-MM-dd HH:mm} to {shop.ed_date:yyyy-MM-dd HH:mm}");
// A string, not a dictionary, goes to the constructor, so the printed line shows which defaults
// the fields keep; the ?? "null" keeps a null package visible in the output.
var empty = new JewalShopData("not a dictionary");
Console.WriteLine($"jewel shop from a non-dictionary reply: id {empty.jewel_shop_id}, package {empty.get_item_package ?? "null"}, opens {empty.op_date:yyyy-MM-dd}");

var join = new MultiJoinPlayerData { player_id = 4001, player_name = "Aoi", player_rank = 52, rtpvp_ranking = 17, rtpvp2_ranking = 9 };
var player = new PlayerData(join);
Console.WriteLine($"player {player.player_id} {player.player_name}: rank {player.player_rank}, public id {player.public_id}, rtpvp ranking {player.rtpvp_ranking}, rtpvp2 ranking {player.rtpvp2_ranking}");
// No fields are set here, so the line prints what a fresh opponent holds.
var opponent = new PvPOopponentData();
Console.WriteLine($"new PvP opponent: name '{opponent.player_name}', points {opponent.pvp_point}, wins {opponent.win_count}, losses {opponent.lose_count}");

var tickets = new GashaTicketList();
tickets.tables.Add(new GashaTicketData { id = 1 });
tickets.tables.Add(new GashaTicketData { id = 5 });
tickets.tables.Add(new GashaTicketData { id = 9 });
// Rows hold ids 1, 5 and 9, so looking up 5 prints true and 7 prints false; the != null turns each
// lookup into that flag.
Console.WriteLine($"gasha ticket 5 found: {tickets.Find(5) != null}; ticket 7 found: {tickets.Find(7) != null}; list file {GashaTicketList.GetBinPath()}");

var trap = new TrapResult();
trap.SetBurstTrap(30, 2, 3);
// The clone is taken before Reset, so copy prints the values SetBurstTrap gave while trap prints
// the reset ones.
var copy = trap.Clone();
trap.Reset();
Console.WriteLine($"burst trap clone: {copy.type} id {copy.id} obj {copy.objId} turns {copy.turn} put {copy.put}; after reset: {trap.type} put {trap.put}");

// Held through the interface, so only ItemType, SeqId and Num can be read; the 1 is cast straight
// to the enum type.
IPresentItemData present = new PresentItemData((GameConfig.PresentItemType)1, 880, 3);
Console.WriteLine($"present item: type {present.ItemType}, sequence id {present.SeqId}, number {present.Num}");
