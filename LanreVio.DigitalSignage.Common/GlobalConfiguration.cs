/*
 * Holds compile-time constants for the application's displayed version text, its name and an
 * error-suppression flag.
 */
using System;

namespace LanreVio.DigitalSignage.Common
{
  public class GlobalConfiguration
  {
    public const string VersionString = "Version 0.6 (26.02.2010)";
    public const string ApplicationName = "Digital Event Signage";

    public const Boolean SuppressErrors = false;
  }
}
