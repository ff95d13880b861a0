/*
 * Parameterless callback type used for routine end notifications.
 */
using UnityEngine;

public  delegate void eAnimationEvent();
