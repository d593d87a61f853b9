/*
 * Declares four RBLevel values; by default LevEasy is 0 and LevUser is 3.
 */
namespace Sudoku_Dorrevio
{
	public enum RBLevel { LevEasy, LevMedium, LevHard, LevUser}
}
