/*
 * An empty MonoBehaviour with no fields and no messages it answers.
 */
using UnityEngine;

public class MoneySystem : MonoBehaviour {
}
