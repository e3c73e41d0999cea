/*
 * Turns each DEVICE_TYPE member into a fixed string, either in one of four casings or as a display
 * label. Every method switches over the same three members on its own and shares no state.
 */
using UnityEngine;

public static class DeviceTypeParseExtensions
{
  public static string ToUpperCamel(this DEVICE_TYPE self)
  {
    switch (self){
case DEVICE_TYPE.EDITOR: {return "Editor";}
// Camel casing is applied mechanically, so IOS becomes Ios here, while ToComment spells it iOS.
case DEVICE_TYPE.IOS: {return "Ios";}
case DEVICE_TYPE.ANDROID: {return "Android";}
// Values that are not listed fall through to an empty string.
default: {return string.Empty;}
    }
  }

  public static string ToLowerCamel(this DEVICE_TYPE self)
  {
    switch (self){
case DEVICE_TYPE.EDITOR: {return "editor";}
case DEVICE_TYPE.IOS: {return "ios";}
case DEVICE_TYPE.ANDROID: {return "android";}
default: {return string.Empty;}
    }
  }

  public static string ToUpper(this DEVICE_TYPE self)
  {
    switch (self){
case DEVICE_TYPE.EDITOR: {return "EDITOR";}
case DEVICE_TYPE.IOS: {return "IOS";}
case DEVICE_TYPE.ANDROID: {return "ANDROID";}
default: {return string.Empty;}
    }
  }

  public static string ToLower(this DEVICE_TYPE self)
  {
    switch (self){
case DEVICE_TYPE.EDITOR: {return "editor";}
case DEVICE_TYPE.IOS: {return "ios";}
case DEVICE_TYPE.ANDROID: {return "android";}
default: {return string.Empty;}
    }
  }

  public static string ToComment(this DEVICE_TYPE self)
  {
    switch (self){
// Only EDITOR gets a Japanese label; the other two reuse their platform names.
case DEVICE_TYPE.EDITOR: {return "エディタ";}
case DEVICE_TYPE.IOS: {return "iOS";}
case DEVICE_TYPE.ANDROID: {return "Android";}
default: {return string.Empty;}
    }
  }
}//DEVICE_TYPE
