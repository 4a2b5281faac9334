/*
 * Checks GashaTicketList's lookup by id and TrapResult's set, clone and reset cycle.
 */
using BattleCompute;
using Xunit;

public class RecordTests
{
	[Fact]
	public void GashaTicketListFindsFirstRowWithIdOrNull()
	{
		var list = new GashaTicketList();
		var first = new GashaTicketData { id = 2 };
		list.tables.Add(new GashaTicketData { id = 1 });
		list.tables.Add(first);
		// A second row with id 2 follows first, so Assert.Same proves Find returns the earlier
		// match.
		list.tables.Add(new GashaTicketData { id = 2 });
		Assert.Same(first, list.Find(2));
		Assert.Null(list.Find(3));
	}

	[Fact]
	public void TrapResultSetsClonesAndResets()
	{
		var trap = new TrapResult();
		trap.SetBurstTrap(5, 6, 3);
		Assert.Equal(new object[] { TrapResult.Type.Burst, 5, 6, 3, true },
			new object[] { trap.type, trap.id, trap.objId, trap.turn, trap.put });

		var clone = trap.Clone();
		// Lowering the original's turn leaves the clone at 3, showing the clone is a separate
		// copy.
		trap.turn--;
		Assert.Equal(3, clone.turn);

		trap.Reset();
		Assert.Equal(new object[] { TrapResult.Type.None, 0, 0, 0, false },
			new object[] { trap.type, trap.id, trap.objId, trap.turn, trap.put });
	}
}
