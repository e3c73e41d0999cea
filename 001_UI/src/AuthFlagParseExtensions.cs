/*
 * Maps each AUTH_FLAG member to a fixed string, either in one of four casings or as a Japanese
 * label. Each method is a standalone switch over the same three members and shares no state with
 * the others.
 */
using UnityEngine;

public static class AuthFlagParseExtensions
{
  public static string ToUpperCamel(this AUTH_FLAG self)
  {
    switch (self){
case AUTH_FLAG.NORMAL: {return "Normal";}
case AUTH_FLAG.SPECIAL: {return "Special";}
case AUTH_FLAG.REJECT: {return "Reject";}
// Any other value, such as an integer cast to AUTH_FLAG, yields an empty string instead of
// throwing.
default: {return string.Empty;}
    }
  }

  /// <summary>
  /// Gives the same strings as ToLower, since each member name is a single word.
  /// </summary>
  public static string ToLowerCamel(this AUTH_FLAG self)
  {
    switch (self){
case AUTH_FLAG.NORMAL: {return "normal";}
case AUTH_FLAG.SPECIAL: {return "special";}
case AUTH_FLAG.REJECT: {return "reject";}
default: {return string.Empty;}
    }
  }

  public static string ToUpper(this AUTH_FLAG self)
  {
    switch (self){
case AUTH_FLAG.NORMAL: {return "NORMAL";}
case AUTH_FLAG.SPECIAL: {return "SPECIAL";}
case AUTH_FLAG.REJECT: {return "REJECT";}
default: {return string.Empty;}
    }
  }

  public static string ToLower(this AUTH_FLAG self)
  {
    switch (self){
case AUTH_FLAG.NORMAL: {return "normal";}
case AUTH_FLAG.SPECIAL: {return "special";}
case AUTH_FLAG.REJECT: {return "reject";}
default: {return string.Empty;}
    }
  }

  public static string ToComment(this AUTH_FLAG self)
  {
    switch (self){
case AUTH_FLAG.NORMAL: {return "通常";}
case AUTH_FLAG.SPECIAL: {return "特権";}
case AUTH_FLAG.REJECT: {return "拒否";}
default: {return string.Empty;}
    }
  }
}//AUTH_FLAG
