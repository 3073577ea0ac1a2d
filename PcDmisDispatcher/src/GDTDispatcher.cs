/*
 * Builds in-memory command objects for datums, location dimensions, legacy distance and angle
 * dimensions, geometric tolerances and simultaneous tolerances, all through static factory methods
 * with no shared state. Each location-dimension builder returns an ordered list: a start command
 * carrying the caller's id and feature reference, then one axis element for each reported axis,
 * then an end command. Every axis element in one list receives the same nominal, measured and
 * tolerance values, all derived from one nominal and its upper and lower limits. Geometric
 * tolerances are created first and then take segments through the segment factory and the add
 * method.
 */
using PcDmisDispatcher.Features;
using PcDmisDispatcher.GDT;

namespace PcDmisDispatcher
{
    /// <summary>
    /// Stateless: every method builds fresh objects from its arguments and fixed literals only, so
    /// calls can come in any order and no result depends on an earlier call.
    /// </summary>
    public static class GDTDispatcher
    {
        /// <summary>
        /// Create new datum command
        /// </summary>
        /// <param name="id">string - a datum identifier</param>
        /// <param name="refIds">List - identifiers of feature which will be datum</param>
        /// <returns>datum element</returns>
        public static Element CreateDatum(string id, List<string> refIds)
        {
            // The Type tag is fixed to the datum-definition command, so only the id and the
            // references differ between calls.
            Datum datum = new Datum
            {
                Type = Enum.GdtType.DATDEF_COMMAND,
                ID = id
            };
            // References are appended in the caller's order. Duplicates are kept, an empty list
            // gives a datum with no references, and a null list throws NullReferenceException at
            // the foreach.
            foreach (var item in refIds)
            {
                datum.RefIds.Add(item);
            }
            // The declared return type is Element, so the Datum-specific members such as RefIds
            // are reachable only after a cast back to Datum.
            return datum;
        }
        /// <summary>
        /// Create new point location dimension with all related commands
        /// </summary>
        /// <param name="nominalValue">double - nominal value of dimension</param>
        /// <param name="upperValue">double - upper value of dimension</param>
        /// <param name="lowerValue">double - lower value of dimension</param>
        /// <param name="id">string - start location dimension identifier</param>
        /// <param name="refId">string - feature identifier to which dimension will be related</param>
        /// <returns>list of commands of new point location dimension</returns>
        public static List<Element> CreatePointLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId)
        {
            // The list is filled in a fixed order: start, X, Y, Z, end, five elements in all, with
            // start at index 0 and end at index 4.
            List<Element> listOfElements = new List<Element>();

            // The start command is the only element that carries the dimension id and the feature
            // reference; the axis elements after it hold values only. ArrowMultiplier is given the
            // same literal in every builder in this class.
            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            // Exactly one reference is added, so each location dimension built here points at a
            // single feature.
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            // PlusTol and MinusTol are distances from the nominal, not limits. With nominal 10,
            // upper 10.2 and lower 9.9, PlusTol is about 0.2 (binary doubles may give 0.19999...)
            // and MinusTol is 0.1. Both are positive only while lower <= nominal <= upper; an
            // upper limit below the nominal makes PlusTol negative. MeasuredValue is seeded with
            // the nominal, so a new dimension starts with zero deviation.
            XLocationDimension xLocationDimension = new XLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_X_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(xLocationDimension);

            // Y repeats X's values exactly; no axis gets its own nominal or tolerance in any
            // builder here.
            YLocationDimension yLocationDimension = new YLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(yLocationDimension);

            ZLocationDimension zLocationDimension = new ZLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            // Z is the last axis, so a reader of the list finds X, Y and Z at indices 1, 2 and 3.
            listOfElements.Add(zLocationDimension);

            // The end command carries only its Type tag. It closes the group opened by the start
            // command and is the last element of the list.
            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            // A new list and new elements are made on each call, so no element is shared between
            // two results.
            return listOfElements;
        }

        /// <summary>
        /// Create new line location dimension with all related commands
        /// </summary>
        /// <param name="nominalValue">double - nominal value of dimension</param>
        /// <param name="upperValue">double - upper value of dimension</param>
        /// <param name="lowerValue">double - lower value of dimension</param>
        /// <param name="id">string - start location dimension identifier</param>
        /// <param name="refId">string - feature identifier to which dimension will be related</param>
        /// <returns>list of commands of new line location dimension</returns>
        public static List<Element> CreateLineLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId)
        {
            // Gives the same five-element start, X, Y, Z, end list as the point builder, with
            // identical derived values on every axis.
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            XLocationDimension xLocationDimension = new XLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_X_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(xLocationDimension);

            YLocationDimension yLocationDimension = new YLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(yLocationDimension);

            ZLocationDimension zLocationDimension = new ZLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(zLocationDimension);

            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Create new plane location dimension with all related commands
        /// </summary>
        /// <param name="nominalValue">double - nominal value of dimension</param>
        /// <param name="upperValue">double - upper value of dimension</param>
        /// <param name="lowerValue">double - lower value of dimension</param>
        /// <param name="id">string - start location dimension identifier</param>
        /// <param name="refId">string - feature identifier to which dimension will be related</param>
        /// <returns>list of commands of new plane location dimension</returns>
        public static List<Element> CreatePlaneLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId)
        {
            // Same five-element sequence and derivation as the point and line builders; only the
            // method name differs.
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            XLocationDimension xLocationDimension = new XLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_X_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(xLocationDimension);

            YLocationDimension yLocationDimension = new YLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(yLocationDimension);

            ZLocationDimension zLocationDimension = new ZLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(zLocationDimension);

            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// With isSize true, the default, the result has three elements: start, D, end. With isSize
        /// false it has six: start, X, Y, Z, D, end. The same nominal and limits feed every axis
        /// present.
        /// </summary>
        public static List<Element> CreateCircleLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId, bool isSize = true)
        {
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            // Positional axes are added only for a location request; a size request reports the D
            // axis alone.
            if (!isSize)
            {
                XLocationDimension xLocationDimension = new XLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_X_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(xLocationDimension);

                YLocationDimension yLocationDimension = new YLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(yLocationDimension);

                ZLocationDimension zLocationDimension = new ZLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(zLocationDimension);
            }

            // D is added in both branches, right before the end command: at index 1 for a size
            // request and at index 4 for a location request.
            DLocationDimension dLocationDimension = new DLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_D_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(dLocationDimension);

            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// With isSize true, the default, the list is start, D, end. With false it is start, X, Y,
        /// Z, V, D, end, seven elements. It differs from the circle builder only by the extra V
        /// axis in the location branch.
        /// </summary>
        public static List<Element> CreateCylinderLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId, bool isSize = true)
        {
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);


            // Location branch: four axes, X, Y, Z and V, are placed ahead of D.
            if (!isSize)
            {
                XLocationDimension xLocationDimension = new XLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_X_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(xLocationDimension);

                YLocationDimension yLocationDimension = new YLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(yLocationDimension);

                ZLocationDimension zLocationDimension = new ZLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(zLocationDimension);

                // V is added only in the location branch, after Z and before D, so it lands at
                // index 4.
                VLocationDimension vLocationDimension = new VLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_V_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(vLocationDimension);
            }


            DLocationDimension dLocationDimension = new DLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_D_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            // D is at index 1 for a size request and at index 5 for a location request, always
            // followed by the end command.
            listOfElements.Add(dLocationDimension);


            // endCommand
            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Unlike the circle, cylinder and sphere builders, this one never emits X, Y, Z or D. A
        /// size request gives start, A, end and a location request gives start, A, V, end.
        /// </summary>
        public static List<Element> CreateConeLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId, bool isSize = true)
        {
            List<Element> listOfElements = new List<Element>();

            // startCommand
            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            // A is added unconditionally and before any branch, so it is always at index 1.
            ALocationDimension aLocationDimension = new ALocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_A_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(aLocationDimension);


            // V follows A only when isSize is false, which puts V at index 2 and makes the list
            // four elements long.
            if (!isSize)
            {
                VLocationDimension vLocationDimension = new VLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_V_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(vLocationDimension);
            }

            // endCommand
            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Builds the same sequence as the circle builder: start, D, end by default, or start, X,
        /// Y, Z, D, end when isSize is false.
        /// </summary>
        public static List<Element> CreateSphereLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId, bool isSize = true)
        {
            List<Element> listOfElements = new List<Element>();

            // startCommand
            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);


            // Same branch rule as the circle and cylinder builders: positional axes only when
            // isSize is false.
            if(!isSize)
            {
                XLocationDimension xLocationDimension = new XLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_X_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(xLocationDimension);

                YLocationDimension yLocationDimension = new YLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(yLocationDimension);

                ZLocationDimension zLocationDimension = new ZLocationDimension()
                {
                    Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                    NominalValue = nominalValue,
                    MeasuredValue = nominalValue,
                    PlusTol = upperValue - nominalValue,
                    MinusTol = nominalValue - lowerValue
                };
                listOfElements.Add(zLocationDimension);
            }

            // D sits at index 1 or index 4 depending on isSize, as in the circle builder.
            DLocationDimension dLocationDimension = new DLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_D_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(dLocationDimension);


            // endCommand
            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Has no isSize switch. It always returns seven elements, start, X, Y, Z, D, L, end, and
        /// every axis carries the same derived values.
        /// </summary>
        public static List<Element> CreateRoundSlotLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId)
        {
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            XLocationDimension xLocationDimension = new XLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_X_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(xLocationDimension);

            YLocationDimension yLocationDimension = new YLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(yLocationDimension);

            ZLocationDimension zLocationDimension = new ZLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(zLocationDimension);

            DLocationDimension dLocationDimension = new DLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_D_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(dLocationDimension);

            // This instance is an LLocationDimension and is tagged DIMENSION_L_LOCATION, so its
            // Type differs from the D axis added just before it.
            LLocationDimension lLocationDimension = new LLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_L_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            // L follows D, so D is at index 4 and L at index 5 of the seven-element list.
            listOfElements.Add(lLocationDimension);

            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Builds the same seven-element sequence as the round slot builder, with identical types,
        /// order and derived values.
        /// </summary>
        public static List<Element> CreateSquareSlotLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId)
        {
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            XLocationDimension xLocationDimension = new XLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_X_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(xLocationDimension);

            YLocationDimension yLocationDimension = new YLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(yLocationDimension);

            ZLocationDimension zLocationDimension = new ZLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(zLocationDimension);

            DLocationDimension dLocationDimension = new DLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_D_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(dLocationDimension);

            // As in the round slot, the L dimension carries the DIMENSION_L_LOCATION type.
            LLocationDimension lLocationDimension = new LLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_L_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(lLocationDimension);

            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Always returns five elements, start, X, Y, Z, end, the same shape as the point, line,
        /// plane and surface builders.
        /// </summary>
        public static List<Element> CreateWidthLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId)
        {
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            XLocationDimension xLocationDimension = new XLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_X_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(xLocationDimension);

            YLocationDimension yLocationDimension = new YLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(yLocationDimension);

            ZLocationDimension zLocationDimension = new ZLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(zLocationDimension);

            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Same five-element start, X, Y, Z, end sequence as the width builder, with no switch and
        /// no extra axis.
        /// </summary>
        public static List<Element> CreateSurfaceLocationDimension(double nominalValue, double upperValue, double lowerValue, string id, string refId)
        {
            List<Element> listOfElements = new List<Element>();

            StartLocationDimension startCommand = new StartLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_START_LOCATION,
                Id = id,
                ArrowMultiplier = 20d
            };
            startCommand.RefIds.Add(refId);
            listOfElements.Add(startCommand);

            XLocationDimension xLocationDimension = new XLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_X_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(xLocationDimension);

            YLocationDimension yLocationDimension = new YLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Y_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(yLocationDimension);

            ZLocationDimension zLocationDimension = new ZLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_Z_LOCATION,
                NominalValue = nominalValue,
                MeasuredValue = nominalValue,
                PlusTol = upperValue - nominalValue,
                MinusTol = nominalValue - lowerValue
            };
            listOfElements.Add(zLocationDimension);

            EndLocationDimension endCommand = new EndLocationDimension()
            {
                Type = Enum.GdtType.DIMENSION_END_LOCATION
            };
            listOfElements.Add(endCommand);

            return listOfElements;
        }

        /// <summary>
        /// Only id and refIds come from the caller. Units, display flag, tolerances, measured,
        /// maximum and minimum values, analysis and output settings are fixed literals, so every
        /// distance built here carries the same numbers unless the caller changes them afterwards.
        /// </summary>
        public static Element? CreateLegacyDistance(string id, List<string> refIds)
        {
            // A list with more than three references returns null. Feat1 to Feat3 read indices 0,
            // 1 and 2, so the list needs at least three entries for those reads to succeed; with
            // fewer, List indexing throws ArgumentOutOfRangeException.
            if (refIds.Count > 3)
                return null;

            // The tolerance block's Nominal equals Measured, while Max and Min share a separate
            // literal. None of these values comes from the referenced features.
            return new LegacyDistance()
            {
                ID = id,
                Display = false,
                Units = Enum.UnitTypeEnum.MM,
                Feat1 = refIds[0],
                Feat2 = refIds[1],
                Feat3 = refIds[2],
                Tolerances = new LegacyDimensionTolerances()
                {
                    Plus = 0.01,
                    Minus = 0.01,
                    Nominal = 50.766,
                    Axes = "M"
                },
                OutputType = Enum.LegacyDimensionOutputTypeEnum.BOTH,
                Analysis = new LegacyDimensionAnalysis(false, false, 10),
                Measured = 50.766,
                Max = 50.644644,
                Min = 50.644644,
                DimensionalType = Enum.LegacySizeDimensionalTypeEnum.TwoDimensional,
                Shortest = false,
                RadiusType = Enum.LegacyDimensionDistanceRadiusTypeEnum.NO_RADIUS
            };
        }

        /// <summary>
        /// Follows the distance builder's pattern but fills only Feat1 and Feat2 and sets an angle
        /// nominal, a measured value and a fixed FROM direction; only id and refIds vary.
        /// </summary>
        public static Element? CreateLegacyAngle(string id, List<string> refIds)
        {
            // More than three references returns null. Only indices 0 and 1 are read, so two
            // entries are enough and a third is not used, while fewer than two throws
            // ArgumentOutOfRangeException.
            if (refIds.Count > 3)
                return null;

            return new LegacyAngle()
            {
                ID = id,
                Display = false,
                Units = Enum.UnitTypeEnum.MM,
                Feat1 = refIds[0],
                Feat2 = refIds[1],
                Tolerances = new LegacyDimensionTolerances()
                {
                    Plus = 0.01,
                    Minus = 0.01,
                    Nominal = 270.0,
                    Axes = "A"
                },
                OutputType = Enum.LegacyDimensionOutputTypeEnum.BOTH,
                Analysis = new LegacyDimensionAnalysis(false, false, 10),
                Measured = 270.0,
                DimensionalType = Enum.LegacySizeDimensionalTypeEnum.TwoDimensional,
                ToOrFrom = Enum.LegacySizeDimensionToOrFromEnum.FROM,
                SupplementalAngle = false
            };
        }

        /// <summary>
        /// Convenience overload: builds the bare ISO tolerance through the three-argument overload
        /// and then attaches one segment built from the remaining arguments.
        /// </summary>
        public static Element CreateISOGeometricTolerance(string id, Enum.UnitTypeEnum unit, List<string> refIds, Enum.ToleranceCommandSegmentType segmentType, double segmentValue, List<string> refDatumIdsSegment)
        {
            // The cast always succeeds because the three-argument overload always builds a
            // GeometricTolerance. The segment that follows is always index 0, in the unit the
            // tolerance itself was given.
            GeometricTolerance tolerance = (GeometricTolerance)CreateISOGeometricTolerance(id, unit, refIds);
            GeometricSegment segment = CreateGeometricToleranceSegment(0, unit, segmentType, segmentValue, refDatumIdsSegment);
            // Index 0 lies in the accepted range, so the segment here is never null and the add
            // always takes effect.
            AddGeometricToleranceSegment(tolerance, segment);

            return tolerance;
        }
        /// <summary>
        /// Sets no segments itself; callers attach them afterwards with
        /// CreateGeometricToleranceSegment and AddGeometricToleranceSegment.
        /// </summary>
        public static Element CreateISOGeometricTolerance(string id, Enum.UnitTypeEnum unit, List<string> refIds)
        {
            return new GeometricTolerance()
            {          
                ID = id,
                Units = unit,
                StandardType = Enum.GeometricToleranceStandardTypeEnum.ISO_TOLERANCE_COMMAND,
                RefFeaturesIds = refIds
            };
        }
        /// <summary>
        /// This builds the ASME counterpart of the ISO overload with one segment at index 0 in the
        /// given unit.
        /// </summary>
        public static Element CreateASMEGeometricTolerance(string id, Enum.UnitTypeEnum unit, List<string> refIds, Enum.ToleranceCommandSegmentType segmentType, double segmentValue, List<string> refDatumIdsSegment)
        {
            // Built inline with the same field values as the three-argument ASME overload instead
            // of by calling it, so a change to one of the two must be made in the other as well to
            // keep them alike.
            GeometricTolerance tolerance = new GeometricTolerance()
            {
                ID = id,
                Units = unit,
                StandardType = Enum.GeometricToleranceStandardTypeEnum.ASME_TOLERANCE_COMMAND,
                RefFeaturesIds = refIds
            };
            // As in the ISO overload, this segment takes the caller's unit, so the segment and
            // the tolerance always share units.
            GeometricSegment segment = CreateGeometricToleranceSegment(0, unit, segmentType, segmentValue, refDatumIdsSegment);
            AddGeometricToleranceSegment(tolerance, segment);

            return tolerance;
        }
        /// <summary>
        /// Differs from the three-argument ISO overload only in the StandardType value.
        /// </summary>
        public static Element CreateASMEGeometricTolerance(string id, Enum.UnitTypeEnum unit, List<string> refIds)
        {
            return new GeometricTolerance()
            {
                ID = id,
                Units = unit,
                StandardType = Enum.GeometricToleranceStandardTypeEnum.ASME_TOLERANCE_COMMAND,
                RefFeaturesIds = refIds
            };
        }

        /// <summary>
        /// Only indices 0, 1 and 2 are accepted; any other value returns null without building a
        /// segment. For example, index 2 yields a segment, while index 3 or -1 yields null.
        /// </summary>
        public static GeometricSegment? CreateGeometricToleranceSegment(int index, Enum.UnitTypeEnum unit, Enum.ToleranceCommandSegmentType segmentType, double firstSegmentValue, List<string> datumsIds = null)
        {
            if (index < 0 || index > 2)
                return null;

            // The index goes to the constructor, and units, segment type, main value and datum
            // list are set after it. The datum list stays null when no datums are passed, because
            // null is the default for that parameter.
            return new GeometricSegment(index)
            {
                Units = unit,
                SegmentType = segmentType,
                RefDatumsIds = datumsIds,
                MainValue = firstSegmentValue
            };
        }
        /// <summary>
        /// Builds through the five-argument overload, then adds the per-datum material-condition
        /// list on top of the same fields.
        /// </summary>
        public static GeometricSegment? CreateGeometricToleranceSegment(int index, Enum.UnitTypeEnum unit, Enum.ToleranceCommandSegmentType segmentType, double firstSegmentValue, List<string> datumsIds, List<string> datumsModifierIds)
        {
            GeometricSegment? segment = CreateGeometricToleranceSegment(index, unit, segmentType, firstSegmentValue, datumsIds);
            // The index passed in must be 0, 1 or 2, because the segment returned by the inner
            // call is used here without a null check.
            segment.RefDatumsMaterialCondition = datumsModifierIds;

            return segment;
        }

        /// <summary>
        /// A null tolerance or a null segment is skipped without error, so a segment rejected by
        /// CreateGeometricToleranceSegment can be passed straight in without a check.
        /// </summary>
        public static void AddGeometricToleranceSegment(GeometricTolerance tolerance, GeometricSegment segment)
        {
            if (tolerance != null && segment != null)
            {
                // Segments are appended in call order. The segment's own index is not compared
                // with its position in the list, and duplicates are not rejected.
                tolerance.Segments.Add(segment);
            }
        }

        // !!!Sim Callout!!!
        public static Element CreateSimultaneousTolerance(string id, List<string> refIds)
        {
            // Follows the datum builder's pattern: a fixed Type tag, the caller's id, then each
            // reference appended in order.
            SimultaneousTolerance tolerance = new SimultaneousTolerance()
            {
                Type = Enum.SimultaneousToleranceTypeEnum.SIMULTANEOUS_TOLERANCE_COMMAND,
                ID = id
            };
            // Order and duplicates are kept, an empty list gives no references, and a null list
            // throws NullReferenceException at the foreach.
            foreach (var item in refIds)
            {
                tolerance.RefIds.Add(item);
            }

            return tolerance;
        }
    }
}
