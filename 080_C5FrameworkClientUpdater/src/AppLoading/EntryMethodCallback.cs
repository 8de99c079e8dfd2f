/*
 * Declares a delegate type for void methods that take a string array.
 */
using System;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater.AppLoading
{
    public delegate void EntryMethodCallback(String[] args);
}
