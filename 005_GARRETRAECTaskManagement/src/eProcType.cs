namespace GARRETRA.EC.TaskManagement
{
	/// <summary>
	/// The procedure types of the task models; each names its template in system/defaultProcs
	/// and its role map in system/TaskConversion.
	/// </summary>
	public enum eProcType
	{
		Anova,
		Corr,
		ESM,
		Forecast,
		Freq,
		GChart,
		HPReg,
		Means,
		Plot,
		Reg,
		TTest,
		UCM,
		Univariate
	}
}
