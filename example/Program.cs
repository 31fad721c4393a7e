/*
 * Calls EvraTia at each log level and source, then catches and prints the exception its
 * NullReference call raises.
 */
using System;

EvraTia.Log("Blend shape driver ready");
EvraTia.LogWarning("Blend shape weight clamped to 100", EvraTia.DebugSource.API);
EvraTia.LogError("Blend shape 'Smile' not found", EvraTia.DebugSource.App);
try
{
    EvraTia.NullReference("No skinned mesh renderer assigned");
}
catch (NullReferenceException e)
{
    Console.WriteLine("Caught: " + e.Message);
}
