/*
 * Bundles the parameters for re-initializing a batch number: instruction type, instruction, batch
 * number and an execution date.
 */
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using Model.Settings;

namespace Model.Utility
{
	public class modReInitializeBatchNumber : modBase<modReInitializeBatchNumber>
	{
		private int _InstructionType;
		private int _Instruction;
		private int _Batchno;
		private DateTime _ExecutionDate;

		public int InstructionType
		{
			get
			{
				return _InstructionType;
			}
			set
			{
				SetValue(ref _InstructionType, value, "InstructionType");
			}
		}

		public int Instruction
		{
			get
			{
				return _Instruction;
			}
			set
			{
				SetValue(ref _Instruction, value, "Instruction");
			}
		}

		public int Batchno
		{
			get
			{
				return _Batchno;
			}
			set
			{
				SetValue(ref _Batchno, value, "Batchno");
			}
		}

		public DateTime ExecutionDate
		{
			get
			{
				// A DateTime that was never set equals DateTime.MinValue, so reading ExecutionDate
				// before it is set returns the current time. Each such read calls DateTime.Now
				// again, so two reads can differ.
				return _ExecutionDate == DateTime.MinValue ? DateTime.Now : _ExecutionDate;
			}
			set
			{
				SetValue(ref _ExecutionDate, value, "ExecutionDate");
			}
		}

	}

}
