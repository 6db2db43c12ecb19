/*
 * Declares an empty MonoBehaviour that adds no state or behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class hich_score_name_input : MonoBehaviour 
{
}
