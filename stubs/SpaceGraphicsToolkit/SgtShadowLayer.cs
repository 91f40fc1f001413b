// Stand-in for Space Graphics Toolkit, a bought rendering asset: its shadow renderer, which draws
// nothing here and can only be switched on and off.
using UnityEngine;

public class SgtShadowLayer : MonoBehaviour
{
}
