/*
 * Holds constant data for one task: a condition check type with its values, and the reward's cost
 * type and amount.
 */
namespace GameLogic
{
	public class GameConstData_Task
	{
		public eGameConditionCheckType m_Const_ConditionType;
		public long m_Const_ConditionValue;
		public long m_Const_ConditionTaskValueA;
		public long m_Const_ConditionTaskValueB;
		public eGameCostType m_Const_eGameCostType_Reward;
		public long m_Const_Reward_Value;

		public GameConstData_Task ()
		{
		}
	}
}
