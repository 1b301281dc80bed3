/*
 * Stand-in for Unity's types.
 */
namespace UnityEngine;

public struct Rect;
