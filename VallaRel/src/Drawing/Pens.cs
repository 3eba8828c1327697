/*
 * Exposes the predefined colour pens of System.Drawing as instance properties on one class, each
 * carrying a fixed COM dispatch id so late-bound callers can reach a colour by number as well as
 * by name. Each getter reads the same-named static property of System.Drawing.Pens and returns it
 * as the Pen type declared here, which the compiler resolves from VallaRel.Drawing rather than
 * through the drawing alias, so every return relies on the library pen being assignable to that
 * type. The class holds no state, so any instance yields the same pens and no call order matters.
 * Its ids run from 0 to 140 without gaps.
 */
using System.Runtime.InteropServices;
using drawing=System.Drawing;

namespace VallaRel.Drawing
{

    /// <summary>
    /// Declares no fields and no constructor, so it gets the default public parameterless one, and
    /// creating or discarding instances has no side effect. The DispId attributes only matter when
    /// the class is used through COM dispatch, where a caller may look a name up once and then
    /// invoke by the returned id, so an id must stay with its name once clients exist.
    /// </summary>
    public class Pens
    {

        /// <summary>
        /// Transparent takes id 0 out of alphabetical order, and 0 is the id COM automation uses
        /// for an object's default member, so a late-bound request for this object's default value
        /// resolves to this getter. Moving another colour to 0 would change what those callers get.
        /// </summary>
        [DispId(0)]  public Pen Transparent    { get { return drawing.Pens.Transparent;    } }
        /// <summary>
        /// From here on, the ids climb by exactly one in alphabetical order of the names, so a
        /// property's id equals its position in the list minus one. AliceBlue is the second
        /// property and takes id 1.
        /// </summary>
        [DispId(1)]  public Pen AliceBlue      { get { return drawing.Pens.AliceBlue;      } }
        /// <summary>
        /// The System.Drawing.Pens properties return pens of width 1 that the library marks as not
        /// changeable. Changing their properties or disposing them raises an exception, so callers
        /// that need another width or style must build their own pen.
        /// </summary>
        [DispId(2)]  public Pen AntiqueWhite   { get { return drawing.Pens.AntiqueWhite;   } }
        [DispId(3)]  public Pen Aqua           { get { return drawing.Pens.Aqua;           } }
        [DispId(4)]  public Pen Aquamarine     { get { return drawing.Pens.Aquamarine;     } }
        [DispId(5)]  public Pen Azure          { get { return drawing.Pens.Azure;          } }
        [DispId(6)]  public Pen Beige          { get { return drawing.Pens.Beige;          } }
        [DispId(7)]  public Pen Bisque         { get { return drawing.Pens.Bisque;         } }
        /// <summary>
        /// Worked example of the dispatch path: a late-bound call with id 8 lands on this getter,
        /// which reads drawing.Pens.Black and returns it as the local Pen type. Nothing is cached
        /// in this class, so each call goes back to the library property.
        /// </summary>
        [DispId(8)]  public Pen Black          { get { return drawing.Pens.Black;          } }
        [DispId(9)]  public Pen BlanchedAlmond { get { return drawing.Pens.BlanchedAlmond; } }
        [DispId(10)] public Pen Blue           { get { return drawing.Pens.Blue;           } }
        [DispId(11)] public Pen BlueViolet     { get { return drawing.Pens.BlueViolet;     } }
        [DispId(12)] public Pen Brown          { get { return drawing.Pens.Brown;          } }
        [DispId(13)] public Pen BurlyWood      { get { return drawing.Pens.BurlyWood;      } }
        [DispId(14)] public Pen CadetBlue      { get { return drawing.Pens.CadetBlue;      } }
        [DispId(15)] public Pen Chartreuse     { get { return drawing.Pens.Chartreuse;     } }
        [DispId(16)] public Pen Chocolate      { get { return drawing.Pens.Chocolate;      } }
        [DispId(17)] public Pen Coral          { get { return drawing.Pens.Coral;          } }
        [DispId(18)] public Pen CornflowerBlue { get { return drawing.Pens.CornflowerBlue; } }
        [DispId(19)] public Pen Cornsilk       { get { return drawing.Pens.Cornsilk;       } }
        [DispId(20)] public Pen Crimson        { get { return drawing.Pens.Crimson;        } }
        [DispId(21)] public Pen Cyan           { get { return drawing.Pens.Cyan;           } }
        [DispId(22)] public Pen DarkBlue       { get { return drawing.Pens.DarkBlue;       } }
        [DispId(23)] public Pen DarkCyan       { get { return drawing.Pens.DarkCyan;       } }
        [DispId(24)] public Pen DarkGoldenrod  { get { return drawing.Pens.DarkGoldenrod;  } }
        /// <summary>
        /// Ids are unique across the class. Giving two properties the same DispId would make a
        /// dispatch call by that number ambiguous, so any edit must keep each number on exactly one
        /// property.
        /// </summary>
        [DispId(25)] public Pen DarkGray       { get { return drawing.Pens.DarkGray;       } }
        [DispId(26)] public Pen DarkGreen      { get { return drawing.Pens.DarkGreen;      } }
        [DispId(27)] public Pen DarkKhaki      { get { return drawing.Pens.DarkKhaki;      } }
        [DispId(28)] public Pen DarkMagenta    { get { return drawing.Pens.DarkMagenta;    } }
        [DispId(29)] public Pen DarkOliveGreen { get { return drawing.Pens.DarkOliveGreen; } }
        [DispId(30)] public Pen DarkOrange     { get { return drawing.Pens.DarkOrange;     } }
        [DispId(31)] public Pen DarkOrchid     { get { return drawing.Pens.DarkOrchid;     } }
        [DispId(32)] public Pen DarkRed        { get { return drawing.Pens.DarkRed;        } }
        [DispId(33)] public Pen DarkSalmon     { get { return drawing.Pens.DarkSalmon;     } }
        [DispId(34)] public Pen DarkSeaGreen   { get { return drawing.Pens.DarkSeaGreen;   } }
        [DispId(35)] public Pen DarkSlateBlue  { get { return drawing.Pens.DarkSlateBlue;  } }
        [DispId(36)] public Pen DarkSlateGray  { get { return drawing.Pens.DarkSlateGray;  } }
        [DispId(37)] public Pen DarkTurquoise  { get { return drawing.Pens.DarkTurquoise;  } }
        [DispId(38)] public Pen DarkViolet     { get { return drawing.Pens.DarkViolet;     } }
        [DispId(39)] public Pen DeepPink       { get { return drawing.Pens.DeepPink;       } }
        [DispId(40)] public Pen DeepSkyBlue    { get { return drawing.Pens.DeepSkyBlue;    } }
        [DispId(41)] public Pen DimGray        { get { return drawing.Pens.DimGray;        } }
        [DispId(42)] public Pen DodgerBlue     { get { return drawing.Pens.DodgerBlue;     } }
        [DispId(43)] public Pen Firebrick      { get { return drawing.Pens.Firebrick;      } }
        [DispId(44)] public Pen FloralWhite    { get { return drawing.Pens.FloralWhite;    } }
        [DispId(45)] public Pen ForestGreen    { get { return drawing.Pens.ForestGreen;    } }
        [DispId(46)] public Pen Fuchsia        { get { return drawing.Pens.Fuchsia;        } }
        [DispId(47)] public Pen Gainsboro      { get { return drawing.Pens.Gainsboro;      } }
        [DispId(48)] public Pen GhostWhite     { get { return drawing.Pens.GhostWhite;     } }
        [DispId(49)] public Pen Gold           { get { return drawing.Pens.Gold;           } }
        [DispId(50)] public Pen Goldenrod      { get { return drawing.Pens.Goldenrod;      } }
        /// <summary>
        /// The library names are taken as they stand, so Gray here is whatever drawing.Pens.Gray
        /// returns. Renaming a property without changing its id keeps numeric callers working but
        /// breaks callers that look up the old name.
        /// </summary>
        [DispId(51)] public Pen Gray           { get { return drawing.Pens.Gray;           } }
        [DispId(52)] public Pen Green          { get { return drawing.Pens.Green;          } }
        [DispId(53)] public Pen GreenYellow    { get { return drawing.Pens.GreenYellow;    } }
        [DispId(54)] public Pen Honeydew       { get { return drawing.Pens.Honeydew;       } }
        [DispId(55)] public Pen HotPink        { get { return drawing.Pens.HotPink;        } }
        [DispId(56)] public Pen IndianRed      { get { return drawing.Pens.IndianRed;      } }
        [DispId(57)] public Pen Indigo         { get { return drawing.Pens.Indigo;         } }
        [DispId(58)] public Pen Ivory          { get { return drawing.Pens.Ivory;          } }
        [DispId(59)] public Pen Khaki          { get { return drawing.Pens.Khaki;          } }
        [DispId(60)] public Pen Lavender       { get { return drawing.Pens.Lavender;       } }
        [DispId(61)] public Pen LavenderBlush  { get { return drawing.Pens.LavenderBlush;  } }
        [DispId(62)] public Pen LawnGreen      { get { return drawing.Pens.LawnGreen;      } }
        [DispId(63)] public Pen LemonChiffon   { get { return drawing.Pens.LemonChiffon;   } }
        [DispId(64)] public Pen LightBlue      { get { return drawing.Pens.LightBlue;      } }
        [DispId(65)] public Pen LightCoral     { get { return drawing.Pens.LightCoral;     } }
        [DispId(66)] public Pen LightCyan      { get { return drawing.Pens.LightCyan;      } }
        /// <summary>
        /// Only the column alignment differs for this long name. Its id, 67, follows 66 with no
        /// gap, which keeps the position-equals-id rule intact.
        /// </summary>
        [DispId(67)] public Pen LightGoldenrodYellow { get { return drawing.Pens.LightGoldenrodYellow; } }
        [DispId(68)] public Pen LightGreen     { get { return drawing.Pens.LightGreen;     } }
        [DispId(69)] public Pen LightGray      { get { return drawing.Pens.LightGray;      } }
        [DispId(70)] public Pen LightPink      { get { return drawing.Pens.LightPink;      } }
        [DispId(71)] public Pen LightSalmon    { get { return drawing.Pens.LightSalmon;    } }
        [DispId(72)] public Pen LightSeaGreen  { get { return drawing.Pens.LightSeaGreen;  } }
        [DispId(73)] public Pen LightSkyBlue   { get { return drawing.Pens.LightSkyBlue;   } }
        [DispId(74)] public Pen LightSlateGray { get { return drawing.Pens.LightSlateGray; } }
        [DispId(75)] public Pen LightSteelBlue { get { return drawing.Pens.LightSteelBlue; } }
        [DispId(76)] public Pen LightYellow    { get { return drawing.Pens.LightYellow;    } }
        [DispId(77)] public Pen Lime           { get { return drawing.Pens.Lime;           } }
        [DispId(78)] public Pen LimeGreen      { get { return drawing.Pens.LimeGreen;      } }
        [DispId(79)] public Pen Linen          { get { return drawing.Pens.Linen;          } }
        [DispId(80)] public Pen Magenta        { get { return drawing.Pens.Magenta;        } }
        [DispId(81)] public Pen Maroon         { get { return drawing.Pens.Maroon;         } }
        /// <summary>
        /// MediumAquamarine is the 83rd property and takes id 82, as the position rule predicts.
        /// Inserting a colour above it would shift every later id by one, which late-bound callers
        /// holding old numbers would not notice.
        /// </summary>
        [DispId(82)] public Pen MediumAquamarine  { get { return drawing.Pens.MediumAquamarine;  } }
        [DispId(83)] public Pen MediumBlue     { get { return drawing.Pens.MediumBlue;     } }
        [DispId(84)] public Pen MediumOrchid   { get { return drawing.Pens.MediumOrchid;   } }
        [DispId(85)] public Pen MediumPurple   { get { return drawing.Pens.MediumPurple;   } }
        [DispId(86)] public Pen MediumSeaGreen { get { return drawing.Pens.MediumSeaGreen; } }
        [DispId(87)] public Pen MediumSlateBlue { get { return drawing.Pens.MediumSlateBlue; } }
        [DispId(88)] public Pen MediumSpringGreen { get { return drawing.Pens.MediumSpringGreen; } }
        [DispId(89)] public Pen MediumTurquoise   { get { return drawing.Pens.MediumTurquoise;   } }
        [DispId(90)] public Pen MediumVioletRed   { get { return drawing.Pens.MediumVioletRed;   } }
        [DispId(91)] public Pen MidnightBlue   { get { return drawing.Pens.MidnightBlue;   } }
        [DispId(92)] public Pen MintCream      { get { return drawing.Pens.MintCream;      } }
        [DispId(93)] public Pen MistyRose      { get { return drawing.Pens.MistyRose;      } }
        [DispId(94)] public Pen Moccasin       { get { return drawing.Pens.Moccasin;       } }
        [DispId(95)] public Pen NavajoWhite    { get { return drawing.Pens.NavajoWhite;    } }
        [DispId(96)] public Pen Navy           { get { return drawing.Pens.Navy;           } }
        [DispId(97)] public Pen OldLace        { get { return drawing.Pens.OldLace;        } }
        [DispId(98)] public Pen Olive          { get { return drawing.Pens.Olive;          } }
        [DispId(99)] public Pen OliveDrab      { get { return drawing.Pens.OliveDrab;      } }
        /// <summary>
        /// Ids reach three digits here. The step of one continues: Orange is the 101st property and
        /// takes id 100.
        /// </summary>
        [DispId(100)] public Pen Orange         { get { return drawing.Pens.Orange;         } }
        [DispId(101)] public Pen OrangeRed      { get { return drawing.Pens.OrangeRed;      } }
        [DispId(102)] public Pen Orchid         { get { return drawing.Pens.Orchid;         } }
        [DispId(103)] public Pen PaleGoldenrod  { get { return drawing.Pens.PaleGoldenrod;  } }
        [DispId(104)] public Pen PaleGreen      { get { return drawing.Pens.PaleGreen;      } }
        [DispId(105)] public Pen PaleTurquoise  { get { return drawing.Pens.PaleTurquoise;  } }
        [DispId(106)] public Pen PaleVioletRed  { get { return drawing.Pens.PaleVioletRed;  } }
        [DispId(107)] public Pen PapayaWhip     { get { return drawing.Pens.PapayaWhip;     } }
        [DispId(108)] public Pen PeachPuff      { get { return drawing.Pens.PeachPuff;      } }
        [DispId(109)] public Pen Peru           { get { return drawing.Pens.Peru;           } }
        [DispId(110)] public Pen Pink           { get { return drawing.Pens.Pink;           } }
        [DispId(111)] public Pen Plum           { get { return drawing.Pens.Plum;           } }
        [DispId(112)] public Pen PowderBlue     { get { return drawing.Pens.PowderBlue;     } }
        [DispId(113)] public Pen Purple         { get { return drawing.Pens.Purple;         } }
        /// <summary>
        /// Red at id 114 follows the same pattern: the getter forwards to the library's same-named
        /// static property and adds no behaviour of its own.
        /// </summary>
        [DispId(114)] public Pen Red            { get { return drawing.Pens.Red;            } }
        [DispId(115)] public Pen RosyBrown      { get { return drawing.Pens.RosyBrown;      } }
        [DispId(116)] public Pen RoyalBlue      { get { return drawing.Pens.RoyalBlue;      } }
        [DispId(117)] public Pen SaddleBrown    { get { return drawing.Pens.SaddleBrown;    } }
        [DispId(118)] public Pen Salmon         { get { return drawing.Pens.Salmon;         } }
        [DispId(119)] public Pen SandyBrown     { get { return drawing.Pens.SandyBrown;     } }
        [DispId(120)] public Pen SeaGreen       { get { return drawing.Pens.SeaGreen;       } }
        [DispId(121)] public Pen SeaShell       { get { return drawing.Pens.SeaShell;       } }
        [DispId(122)] public Pen Sienna         { get { return drawing.Pens.Sienna;         } }
        [DispId(123)] public Pen Silver         { get { return drawing.Pens.Silver;         } }
        [DispId(124)] public Pen SkyBlue        { get { return drawing.Pens.SkyBlue;        } }
        [DispId(125)] public Pen SlateBlue      { get { return drawing.Pens.SlateBlue;      } }
        [DispId(126)] public Pen SlateGray      { get { return drawing.Pens.SlateGray;      } }
        [DispId(127)] public Pen Snow           { get { return drawing.Pens.Snow;           } }
        [DispId(128)] public Pen SpringGreen    { get { return drawing.Pens.SpringGreen;    } }
        [DispId(129)] public Pen SteelBlue      { get { return drawing.Pens.SteelBlue;      } }
        [DispId(130)] public Pen Tan            { get { return drawing.Pens.Tan;            } }
        [DispId(131)] public Pen Teal           { get { return drawing.Pens.Teal;           } }
        [DispId(132)] public Pen Thistle        { get { return drawing.Pens.Thistle;        } }
        [DispId(133)] public Pen Tomato         { get { return drawing.Pens.Tomato;         } }
        [DispId(134)] public Pen Turquoise      { get { return drawing.Pens.Turquoise;      } }
        [DispId(135)] public Pen Violet         { get { return drawing.Pens.Violet;         } }
        [DispId(136)] public Pen Wheat          { get { return drawing.Pens.Wheat;          } }
        /// <summary>
        /// White, id 137, is a normal entry in the list. Only Transparent sits outside the
        /// alphabetical order.
        /// </summary>
        [DispId(137)] public Pen White          { get { return drawing.Pens.White;          } }
        [DispId(138)] public Pen WhiteSmoke     { get { return drawing.Pens.WhiteSmoke;     } }
        [DispId(139)] public Pen Yellow         { get { return drawing.Pens.Yellow;         } }
        /// <summary>
        /// YellowGreen takes the last id, 140, bringing the class to 141 properties with ids 0
        /// through 140. A new colour should take 141 and keep the ids already in use, since a
        /// client that looked up a name once may keep calling by its number.
        /// </summary>
        [DispId(140)] public Pen YellowGreen    { get { return drawing.Pens.YellowGreen;    } }


    }
}
