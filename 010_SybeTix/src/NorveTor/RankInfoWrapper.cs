/*
 * RankInfoWrapper extends RankBaseWrapper with IRankInfo and adds only a protected parameterless
 * constructor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using SybeTix;
using NativeLayouts;

namespace NorveTor;

public class RankInfoWrapper : RankBaseWrapper, IRankInfo
{
	protected RankInfoWrapper()
	{
	}
}
