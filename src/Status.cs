/*
 * Holds hit points; Program sets them and lowers them once per wave.
 */
using UnityEngine;
public class Status : MonoBehaviour {
	public int Hp;
}
