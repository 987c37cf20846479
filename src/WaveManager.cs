/*
 * Holds how many waves have started and the latest wave's enemy maximum.
 */
using UnityEngine;
public class WaveManager : MonoBehaviour {
	public int WaveNum;
	public int NumEnemyInWaveMax;
}
