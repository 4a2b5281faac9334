/*
 * Serializable container of gasha ticket records, with lookup by id and the relative path of its
 * binary file.
 */
using UnityEngine;

using System.Collections.Generic;

[System.Serializable]
public class GashaTicketList
{
	public List<GashaTicketData> tables = new List<GashaTicketData>();

	public GashaTicketList(){

	}

	/// <summary>
	/// Returns the first entry whose id equals seqid, or null when none match.
	/// </summary>
	public GashaTicketData Find(int seqid){
	
		return tables.Find(
			delegate (GashaTicketData tbl)
			{
				return tbl.id == seqid;
			}
			);

	}

	public static string GetBinName()
	{
		return "GashaTicketList.bytes";
	}
	
	public static string GetBinPath()
	{
		return "IDList/" + GetBinName();
	}
}
