/*
 * Declares a managed callback type that receives an exception along with its
 * PortableExceptionSource value.
 */
using System;
using DRABEVO_Managed_Windows_Interfaces;

namespace DRABEVO
{
	internal delegate void HandleExceptionCallbackDelegate(PortableExceptionSource exceptionSource, Exception ex);
}
