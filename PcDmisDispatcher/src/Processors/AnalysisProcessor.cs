/*
 * Turns an analysis document's PMI features, size tolerances, datums and feature control frames
 * into an ordered list of PC-DMIS command elements. DoProcess checks its inputs and resets the
 * shared lists. It then gathers the distinct bucket ids of every CalculationOperation and builds
 * elements in a fixed order: constructed features, size dimensions, datums, geometric tolerances,
 * and last the simultaneous tolerances. Those bucket ids decide whether each element is disabled,
 * because a feature with no bucket has no measurement. ConvertToInch is a separate step that
 * rescales the same document's features and tolerances in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Cruiser.Metrology.Models.Analysis.DataContactDevices;
using Cruiser.Metrology.Models.Analysis.Operations;
using Cruiser.Metrology.Models.Analysis.PmiAnnotations;
using Cruiser.Metrology.Models.Analysis;
using Cruiser.Metrology.Models.Tolerances;
using JsonConverterFromStream.Models;
using BRIVAVO.Models.Features;
using PcDmisCADData;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.GDT;
using PcDmisDispatcher.Processors.Helpers;
using PcDmisDispatcher.Extensions;
using Cruiser.Metrology.Models;
using Lantezo.Schema.V1009;
using PcDmisDispatcher.Error;

namespace PcDmisDispatcher.Processors
{
    public class AnalysisProcessor
    {
        /// <summary>
        /// Chooses how Surface features are emitted in ProcessFeatureById. When set, the surface
        /// becomes a constructed set of its measured points. Otherwise the surface is only traced
        /// as UnmanagedSurfaceFeature.
        /// </summary>
        private readonly bool treatSurfaceAsSet = true;

        /// <summary>
        /// Output accumulator, filled in DoProcess order and returned by reference. Initialize
        /// clears this same list, so a list returned by an earlier DoProcess call is emptied by the
        /// next one.
        /// </summary>
        private List<Element> elementsToAdd = new();
        /// <summary>
        /// Holds the operations whose exact runtime type is CalculationOperation. Both DoProcess
        /// and postProcessSimultaneousTolerances refill it from Analysis.Operations.
        /// </summary>
        private List<AnalysisOperationBase> allCalcOperations = new();
        /// <summary>
        /// Holds the distinct bucket ids of all calculation operations. GetBucketsIdsFromFeaturesId
        /// searches it by substring to find the buckets for a feature. When it is empty, every
        /// feature and tolerance ends up disabled.
        /// </summary>
        private List<string> allBucketsIds = new();
        /// <summary>
        /// Lazily built map from each feature id to its surface set ids, used only for Width
        /// features. Initialize sets it to null so that the next lookup rebuilds it from the
        /// current document.
        /// </summary>
        private Dictionary<int, List<int>> featureSurfaceSetsDictionary = null;

        #region public members

        /// <summary>
        /// Source document; DoProcess returns null and traces AnalysisDocumentNullError when it is
        /// unset.
        /// </summary>
        private Cruiser.Metrology.Models.Analysis.AnalysisDocument analysis;
        public Cruiser.Metrology.Models.Analysis.AnalysisDocument Analysis
        {
            set { analysis = value; }
            get { return analysis; }
        }

        /// <summary>
        /// Routine that SharedUtilitiesHelper reads to resolve bucket ids into measure point ids.
        /// DoProcess refuses to run without it.
        /// </summary>
        private MetilDocumentTemp metil;
        public MetilDocumentTemp Metil
        {
            set { metil = value; }
            get { return metil; }
        }

        /// <summary>
        /// Write-only link whose TraceLogger receives every trace and error code. DoProcess returns
        /// null when this is unset, and the conversion methods trace through it without checking
        /// it.
        /// </summary>
        private MainDispatcher mainDispatcher;
        public MainDispatcher MainDispatcher
        {
            set { mainDispatcher = value; }            
        }

        #endregion


        /// <summary>
        /// Leaves the document, routine and dispatcher unset, so all three must be assigned before
        /// DoProcess can produce anything.
        /// </summary>
        public AnalysisProcessor()
        {
            Analysis = null;
            Metil = null;
            mainDispatcher = null;
            Initialize();
        }

        /// <summary>
        /// Stores the three collaborators and resets the working lists, so DoProcess can run
        /// straight away.
        /// </summary>
        public AnalysisProcessor(Cruiser.Metrology.Models.Analysis.AnalysisDocument analysisDoc, MetilDocumentTemp metilRoutine, MainDispatcher theMainDispatcher)
        {
            Analysis = analysisDoc;
            Metil = metilRoutine;
            mainDispatcher = theMainDispatcher;
            Initialize();
        }

        /// <summary>
        /// Converts Features and Tolerances to inches
        /// </summary>
        public void ConvertToInch()
        {
            // Features are converted before tolerances. ConvertToleranceToInch only reads feature
            // types, not their values, so this order does not change which size tolerances are
            // converted.
            ConvertFeaturesToInch();
            ConvertToleranceToInch();
        }

        /// <summary>
        /// Converts all features to inches included all subordinate qunatities (Vectors, Diameters, Positions, etc)
        /// </summary>
        public void ConvertFeaturesToInch()
        {
            // Mutates each feature in place by calling the ToInch method of its concrete type. The
            // first matching type check wins and continues to the next feature.
            foreach (PmiFeature feature in Analysis.MetDoc.PmiShapeData.Features)
            {
                if (feature.Feature is Plane)
                {
                    ((Plane)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is DerivedLine)
                {
                    ((DerivedLine)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is SurfaceLine)
                {
                    ((SurfaceLine)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is Circle)
                {
                    ((Circle)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is Ellipse)
                {
                    ((Ellipse)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is Cylinder)
                {
                    ((Cylinder)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is Sphere)
                {
                    ((Sphere)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is Width)
                {
                    ((Width)feature.Feature).ToInch();
                    continue;
                }

                if (feature.Feature is Cone)
                {
                    ((Cone)feature.Feature).ToInch();
                    continue;
                }

                // Surface features carry no converted quantities here, so they are skipped without
                // a trace. Any type not listed is logged as UnmanagedFeature, which requires
                // mainDispatcher to be set.
                if(feature.Feature is Surface)
                {
                    continue;
                }
                else
                { 
                    mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.UnmanagedFeature, feature.Id);
                }
            }
        }

        /// <summary>
        /// Converts all tolerances and subordinate quantities (lower and upper limits, positions, composite sections, etc) to inches.
        /// </summary>
        public void ConvertToleranceToInch()
        {
            // Walks every tolerance, converts the supported kinds in place and traces the others
            // as UnmanagedToleranceType.
            foreach (ToleranceBase tolerance in Analysis.MetDoc.Tolerances)
            {
                if (tolerance is ASMESizeTolerance)
                {
                    ASMESizeTolerance sizeTol = tolerance as ASMESizeTolerance;

                    // A size tolerance stays unconverted if any feature it references is a Cone.
                    // For example, a size tolerance on features [4, 9] where 9 is a Cone keeps its
                    // original limits.
                    bool coneFound = false;
                    foreach (int refFeatId in sizeTol.TolerancedFeatureIds)
                    {
                        // Ids with no matching feature are ignored by the null check below rather
                        // than stopping the scan.
                        PmiFeature feature = analysis.MetDoc.PmiShapeData.Features.Find(t => t.Id == refFeatId);

                        if((feature != null) && (feature.Feature is Cone))
                        {
                            coneFound = true;
                            break;
                        }
                    }

                    //If the feature set doesn't include a cone then covnert the size tolerance to inches
                    if(!coneFound)
                        sizeTol.ToInch();
                    continue;
                }

                // Feature control frames are converted only when their symbol has a PC-DMIS
                // command type, which matches the frames that ProcessFeatureControlFrame will
                // later emit.
                if (tolerance is ASMEFeatureControlFrame)
                {
                    ASMEFeatureControlFrame fcf = tolerance as ASMEFeatureControlFrame;
                    // Frames whose symbol maps to no command type are not converted.
                    // ProcessFeatureControlFrame also drops them.
                    if(fcf.Symbol.FromCruiserToleranceSymbolToPcDmisType() != ToleranceCommandSegmentType.Undefined)
                    fcf.ToInch();
                    continue;
                }

                // Composite frames follow the same symbol filter as single frames, so an unmapped
                // composite frame stays in its original units.
                if (tolerance is ASMECompositeFeatureControlFrame)
                {
                    ASMECompositeFeatureControlFrame fcf = tolerance as ASMECompositeFeatureControlFrame;
                    if (fcf.Symbol.FromCruiserToleranceSymbolToPcDmisType() != ToleranceCommandSegmentType.Undefined)
                    fcf.ToInch();
                    continue;
                }

                // Reached only by tolerances that are neither size tolerances nor single or
                // composite ASME frames.
                mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.UnmanagedToleranceType, tolerance.Id);
            }
        }

        /// <summary>
        /// Execute the processing og features and tolenraces
        /// </summary>
        /// <returns></returns>
        public List<Element> DoProcess()
        {
            // Without a dispatcher there is no logger to report to, so the method returns null
            // without tracing.
            if (mainDispatcher == null)
            {
                return null;
            }
            // Every later step reads the analysis document, so a missing document stops processing
            // here after the error is traced.
            if (analysis == null)
            {
                if (mainDispatcher != null)
                    mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.AnalysisDocumentNullError);
                return null;
            }
            // The routine is needed to turn buckets into measure points, so processing stops here
            // when it is missing.
            if (metil == null)
            {
                if (mainDispatcher != null)
                    mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.MetilDocumentNullError);
                return null;
            }

            // Firts make sure some cs is reset to an empty list.
            Initialize();

            // From all operations in the CruiserData file get all the CalculationOperation entries
            allCalcOperations = Analysis.Operations.FindAll(i => i.GetType() == typeof(CalculationOperation));

            // From all the calculation operations get the bucket ids
            foreach (AnalysisOperationBase operation in allCalcOperations)
            {
                // Each collected operation contributes all of its bucket ids, and duplicates
                // across operations are allowed at this point.
                if (operation is CalculationOperation)
                {
                    CalculationOperation calcOperation = operation as CalculationOperation;
                    allBucketsIds.AddRange(calcOperation.BucketIds.ToList());
                }
            }

            // Get the bucket Ids collection without the repeated ones.
            allBucketsIds = allBucketsIds.Distinct().ToList();

            // Bucket ids must be ready before this point, because every Process step uses them to
            // set the Disabled flag. The call order also fixes the order of elements in the
            // returned list.
            ProcessFeatures();
            ProcessSizeTolerances();
            ProcessDatums();
            ProcessTolerances();            
            postProcessSimultaneousTolerances();
            return elementsToAdd;
        }

        /// <summary>
        /// Resets all per-run state. It runs from both constructors and again at the start of every
        /// DoProcess.
        /// </summary>
        private void Initialize()
        {
            elementsToAdd.Clear();
            allBucketsIds.Clear();
            allCalcOperations.Clear();
            // The surface-set map is dropped rather than only cleared, so
            // CreateSurfaceSetsDictionary rebuilds it for the current document.
            if (featureSurfaceSetsDictionary != null)
            {
                featureSurfaceSetsDictionary.Clear();
                featureSurfaceSetsDictionary = null; 
            }
        }

        /// <summary>
        /// Emits one constructed feature per PMI feature, in document order; features that produce
        /// no element are skipped.
        /// </summary>
        private void ProcessFeatures()
        {
            foreach (var feature in analysis.MetDoc.PmiShapeData.Features)
            {
                ProcessFeature(feature);
            }
        }

        /// <summary>
        /// Only ASME size tolerances are handled here; ProcessTolerance later skips them so they
        /// are not emitted twice.
        /// </summary>
        private void ProcessSizeTolerances()
        {
            foreach (var tol in analysis.MetDoc.Tolerances)
            {
                if (tol is ASMESizeTolerance)
                {
                    ProcessSizeTolerance(tol as ASMESizeTolerance);
                }
            }
        }

        /// <summary>
        /// Datums of any type other than ASMEDatum are ignored.
        /// </summary>
        private void ProcessDatums()
        {
            foreach (var datum in analysis.MetDoc.Datums)
            {
                if (datum is ASMEDatum)
                {
                    ProcessDatum(datum as ASMEDatum);
                }
            }
        }

        /// <summary>
        /// Passes every tolerance on; ProcessTolerance itself filters out size tolerances and
        /// unsupported kinds.
        /// </summary>
        private void ProcessTolerances()
        {
            foreach (var tol in analysis.MetDoc.Tolerances)
            {
                ProcessTolerance(tol);
            }
        }

        #region Process

        /// <summary>
        /// Converts node ids to strings in the same order, for example [12, 7] becomes ["12", "7"].
        /// </summary>
        private List<string> getTolerancesIdsAsStrings(IList<int> nodeIds)
        {
            List<string> returnList = new List<string>();
            foreach (int nodeId in nodeIds)
            {
                returnList.Add(nodeId.ToString());
            }

            return returnList;
        }
        /// <summary>
        /// Emits one simultaneous tolerance for each calculation operation that has two or more
        /// node ids. An operation with one node id, or none, adds nothing.
        /// </summary>
        private void postProcessSimultaneousTolerances()
        {
            // From all operations in the CruiserData file get all the CalculationOperation entries
            allCalcOperations = Analysis.Operations.FindAll(i => i.GetType() == typeof(CalculationOperation));

            // From all the calculation operations get the bucket ids
            foreach (AnalysisOperationBase operation in allCalcOperations)
            {
                var calcOperation = operation as CalculationOperation;
                if (calcOperation != null)
                {
                    //if we have more than one tolerance, we need to create a simultaneous tolerance for all of them
                    if (calcOperation.NodeIds.Count > 1)
                    {
                        // The name is left empty, and the members are the operation's node ids as
                        // strings.
                        var simulataneousTol = GDTDispatcher.CreateSimultaneousTolerance("", getTolerancesIdsAsStrings(calcOperation.NodeIds));
                        elementsToAdd.Add(simulataneousTol);
                    }
                }
            }
        }

        /// <summary>
        /// Turns one PMI feature into a constructed feature element and appends it when one is
        /// produced.
        /// </summary>
        private void ProcessFeature(PmiFeature feature)
        {
            if (feature == null)
            {
                return;
            }

            var result = ProcessFeatureById(feature.Id);

            //track id
            mainDispatcher.TraceLogger.AddTrace("Feature added", feature.Id);

            if (result != null)
                elementsToAdd.Add(result);
        }

        /// <summary>
        /// Emits a datum element named after the datum and linked to its features.
        /// </summary>
        private void ProcessDatum(ASMEDatum datum)
        {
            if (datum == null)
            {
                return;
            }

            var refFeaturesIds = datum.FeatureIds;

            var result = ProcessDatum(datum, refFeaturesIds);

            if (result != null)
            {
                // A datum is disabled when any of its features has no bucket. The datum's own
                // Disabled value is not consulted.
                result.Disabled = EvaluateIfTheToleranceShouldDisabled(refFeaturesIds);
                result.CruiserId = datum.Id.ToString();
                elementsToAdd.Add(result);
                mainDispatcher.TraceLogger.AddTrace("Datum added", datum.Id);
            }
        }

        /// <summary>
        /// A size tolerance can yield several elements, one group for each referenced feature that
        /// exists.
        /// </summary>
        private void ProcessSizeTolerance(ASMESizeTolerance size)
        {
            if (size == null)
            {
                return;
            }

            var refFeaturesIds = size.TolerancedFeatureIds;

            var result = ProcessSizeTolerance(size, refFeaturesIds);
            // The result is the tolerance's Disabled flag ORed with whether any referenced feature
            // lacks a bucket.
            bool sizeDisabled = EvaluateIfTheToleranceShouldDisabled(size, refFeaturesIds);

            // Overwrites the Disabled value set inside the overload with the combined flag, and
            // tags each element with the size tolerance id.
            foreach (Element r in result)
            {
                r.CruiserId = size.Id.ToString();
                r.Disabled = sizeDisabled;
            }
            elementsToAdd.AddRange(result);
            // Traced even when the result is empty because no referenced feature was found.
            mainDispatcher.TraceLogger.AddTrace("Size added", size.Id);
        }

        private void ProcessTolerance(ToleranceBase tolerance)
        {
            if (tolerance == null)
            {
                return;
            }

            // Size tolerances were already emitted by ProcessSizeTolerances, so they are skipped
            // here.
            if (tolerance is ASMESizeTolerance)
            {
                return;
            }

            var refFeaturesIds = tolerance.TolerancedFeatureIds;
                Element result = null;

            // Single and composite frames take different paths because a composite frame has
            // several tolerance/datum sections that become indexed segments.
            if (tolerance is ASMEFeatureControlFrame)
            {
                result = ProcessFeatureControlFrame(tolerance as ASMEFeatureControlFrame, refFeaturesIds);
            }
            else if (tolerance is ASMECompositeFeatureControlFrame)
            {
                result = ProcessCompositeFeatureControlFrame(tolerance as ASMECompositeFeatureControlFrame, refFeaturesIds);
            }
            else
            {
                // Other tolerance kinds produce no element and are only traced.
                mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.UnmanagedToleranceType, tolerance.Id);
            }
            
            // A null result means the frame's symbol had no PC-DMIS type or the composite frame
            // had no sections; nothing is added and no trace is written.
            if (result != null)
            {
                result.CruiserId = tolerance.Id.ToString();
                result.Disabled = EvaluateIfTheToleranceShouldDisabled(tolerance, refFeaturesIds);
                elementsToAdd.Add(result);
            }
        }

        /// <summary>
        /// Datum element creation: the datum's name plus the ids of its features as strings.
        /// </summary>
        private Element ProcessDatum(ASMEDatum datum, IList<int> refFeaturesIds)
        {
            List<string> refFeaturesIdsAsString = GetfeaturesIdsFromFeaturesIdsAsString(refFeaturesIds);
            var result = GDTDispatcher.CreateDatum(datum.Name, refFeaturesIdsAsString);
            result.CruiserId = datum.Id.ToString();
            return result;
        }

        /// <summary>
        /// Builds a one-segment geometric tolerance at segment index 0 from the frame's single
        /// tolerance section. It returns null when the symbol does not map to a PC-DMIS command
        /// type.
        /// </summary>
        private Element ProcessFeatureControlFrame(ASMEFeatureControlFrame fcf, IList<int> refFeaturesIds)
        {
            Element result = null;

            var pcDmisToleranceType = fcf.Symbol.FromCruiserToleranceSymbolToPcDmisType();

            if(pcDmisToleranceType == ToleranceCommandSegmentType.Undefined)
            {
                return result;            
            }

            List<string> refFeatures = GetfeaturesIdsFromFeaturesIdsAsString(refFeaturesIds);

            // Created with an empty name and the MM unit type, listing the toleranced feature ids
            // as strings.
            result = GDTDispatcher.CreateASMEGeometricTolerance("", UnitTypeEnum.MM, refFeatures);
            var geoTolElement = result as PcDmisDispatcher.GDT.GeometricTolerance;

                // Segments and datums are attached only when the created element is a
                // GeometricTolerance; otherwise the bare element is still returned.
                if (geoTolElement != null)
                {
                    var geoTolSegment = GDTDispatcher.CreateGeometricToleranceSegment(0, UnitTypeEnum.MM, pcDmisToleranceType, fcf.ToleranceDatumPair.ToleranceSection.Tolerance);
                    if (geoTolSegment != null)
                    {
                        GDTDispatcher.AddGeometricToleranceSegment(geoTolElement, geoTolSegment);
                        // Each modifier, zone shape, unequal disposition and flatness per-unit
                        // value is converted to its PC-DMIS form and attached to segment 0.
                        geoTolElement.AddMaterialConditionToSegment(0, fcf.ToleranceDatumPair.ToleranceSection.MaterialModifier.FromMaterialModifierToPcDmisString());
                        geoTolElement.AddToleranceZoneShapeToSegment(0, fcf.ToleranceDatumPair.ToleranceSection.ZoneShape.FromZoneShapeEnumToPcDmisZoneShape());
                        geoTolElement.AddUnequallyDisposedDistanceToSegment(0, fcf.ToleranceDatumPair.ToleranceSection.UnequallyDisposedDistance);
                        geoTolElement.AddFlatnessPerUnitShapeToSegment(0, fcf.ToleranceDatumPair.ToleranceSection.FlatnessRegionShape.FromFlatnessPerUnitShapeToPcDmisFlatnessPerUnitShape());
                        geoTolElement.AddFlatnessPerUnitWidthToSegment(0, fcf.ToleranceDatumPair.ToleranceSection.PerUnitExtent1);
                        geoTolElement.AddFlatnessPerUnitLengthToSegment(0, fcf.ToleranceDatumPair.ToleranceSection.PerUnitExtent2);

                        //Add datums if any
                        IList<ASMEDatumReferenceCell> datumRefCells = fcf.ToleranceDatumPair.DatumReferenceCells;
                        if (datumRefCells != null)
                        {
                            foreach (var datumRefCell in datumRefCells)
                            {
                                List<string> datums = new();
                                foreach(var datumId in datumRefCell.DatumIds.ToList())
                                {
                                    // Datum ids with no match, or a match that is not an
                                    // ASMEDatum, are dropped, so the list holds only names that
                                    // resolve.
                                    var foundDatum = analysis.MetDoc.Datums.Find(d=>d.Id == datumId) as ASMEDatum;
                                    if(foundDatum != null)
                                    {
                                        datums.Add(foundDatum.Name);
                                    }
                                }

                                List<string> datumModifiers = new List<string>();
                                // The cell's single modifier is repeated once per resolved datum.
                                // For example, datums A and B under one modifier give two equal
                                // modifier strings. A null modifier leaves the list empty.
                                if (datumRefCell.Modifier != null)
                                {
                                    foreach (var datum in datums)
                                    {
                                        datumModifiers.Add(datumRefCell.Modifier.Value.FromDatumMaterialModifierToPcDmisString());
                                    }
                                }
                                geoTolElement.AppendDatumsListToSegment(0, datums, datumModifiers);
                            }
                        }

                        // Copies nominal size and limits from related size tolerances onto the
                        // element, for the symbols handled there.
                        FindSizeTolerancesThisToleranceDependsOnAndUpdateIt(fcf.Symbol, fcf.ToleranceDatumPair.ToleranceSection.MaterialModifier, fcf.TolerancedFeatureIds, fcf.ToleranceDatumPair.DatumReferenceCells, ref geoTolElement);
                    }
                }

            //track tolerance id
            mainDispatcher.TraceLogger.AddTrace("Tolerance added", fcf.Id);
            // Set here even though ProcessTolerance sets it again, so the element is tagged
            // whenever this method returns it.
            result.CruiserId = fcf.Id.ToString();

            return result;
        }

        /// <summary>
        /// Builds one geometric tolerance whose segments 0, 1, … mirror the composite frame's
        /// tolerance/datum sections. It returns null when there are no sections or the symbol is
        /// unmapped.
        /// </summary>
        private Element ProcessCompositeFeatureControlFrame(ASMECompositeFeatureControlFrame compFCF, IList<int> refFeaturesIds)
        {
            if(compFCF.ToleranceDatumPairs == null)
            {
                return null;
            }
            if(compFCF.ToleranceDatumPairs.Count == 0)
            {
                return null;
            }

            Element result = null;
            ToleranceCommandSegmentType pcDmisToleranceType = compFCF.Symbol.FromCruiserToleranceSymbolToPcDmisType();

            if (pcDmisToleranceType == ToleranceCommandSegmentType.Undefined)
            {
                return result;
            }

            List<string> refFeatures = GetfeaturesIdsFromFeaturesIdsAsString(refFeaturesIds);

            result = GDTDispatcher.CreateASMEGeometricTolerance("", UnitTypeEnum.MM, refFeatures);
            var geoTolElement = result as PcDmisDispatcher.GDT.GeometricTolerance;

            // The segment index advances for every section, even when no segment is created, so
            // section positions and segment indices stay aligned. For example, sections [upper,
            // lower] map to segments 0 and 1.
            int i = 0;
            if (geoTolElement != null)
            {
                foreach (var toleranceDatumPair in compFCF.ToleranceDatumPairs)
                {
                    // Each section carries its own tolerance value, modifiers and datums, while
                    // the symbol is shared by the whole frame.
                    var geoTolSegment = GDTDispatcher.CreateGeometricToleranceSegment(i, UnitTypeEnum.MM, pcDmisToleranceType, toleranceDatumPair.ToleranceSection.Tolerance);
                    if (geoTolSegment != null)
                    {
                        GDTDispatcher.AddGeometricToleranceSegment(geoTolElement, geoTolSegment);
                        geoTolElement.AddMaterialConditionToSegment(i, toleranceDatumPair.ToleranceSection.MaterialModifier.FromMaterialModifierToPcDmisString());
                        geoTolElement.AddToleranceZoneShapeToSegment(i, toleranceDatumPair.ToleranceSection.ZoneShape.FromZoneShapeEnumToPcDmisZoneShape());
                        geoTolElement.AddUnequallyDisposedDistanceToSegment(i, toleranceDatumPair.ToleranceSection.UnequallyDisposedDistance);
                        geoTolElement.AddFlatnessPerUnitShapeToSegment(i, toleranceDatumPair.ToleranceSection.FlatnessRegionShape.FromFlatnessPerUnitShapeToPcDmisFlatnessPerUnitShape());
                        geoTolElement.AddFlatnessPerUnitWidthToSegment(i, toleranceDatumPair.ToleranceSection.PerUnitExtent1);
                        geoTolElement.AddFlatnessPerUnitLengthToSegment(i, toleranceDatumPair.ToleranceSection.PerUnitExtent2);

                        //Add datums if any
                        var datumRefCells = toleranceDatumPair.DatumReferenceCells;
                        if (datumRefCells != null)
                        {
                            foreach (var datumRefCell in datumRefCells)
                            {
                                List<string> datums = new();
                                // Datum names are resolved as for single frames; ids that are
                                // unknown or not ASMEDatum are dropped.
                                foreach (var datumId in datumRefCell.DatumIds.ToList())
                                {
                                    var foundDatum = analysis.MetDoc.Datums.Find(d => d.Id == datumId) as ASMEDatum;
                                    if (foundDatum != null)
                                    {
                                        datums.Add(foundDatum.Name);
                                    }
                                }

                                List<string> datumModifiers = new List<string>();
                                // One modifier string per resolved datum, or none when the cell
                                // has no modifier.
                                if (datumRefCell.Modifier != null)
                                {
                                    foreach (var datum in datums)
                                    {
                                        datumModifiers.Add(datumRefCell.Modifier.Value.FromDatumMaterialModifierToPcDmisString());
                                    }
                                }

                                geoTolElement.AppendDatumsListToSegment(i, datums, datumModifiers);
                            }
                        }

                        // Runs once per section against the same element, so the size values left
                        // by the last section win.
                        FindSizeTolerancesThisToleranceDependsOnAndUpdateIt(compFCF.Symbol, toleranceDatumPair.ToleranceSection.MaterialModifier, compFCF.TolerancedFeatureIds, toleranceDatumPair.DatumReferenceCells, ref geoTolElement);
                    }

                    i++;
                }

                // Marks the element as composite only when it is a GeometricTolerance.
                geoTolElement.Composite = true;
            }

            //track tolerance id
            mainDispatcher.TraceLogger.AddTrace("Composite tolerance added", compFCF.Id);
            // Tags the element with the composite frame id even when no segment was added.
            result.CruiserId = compFCF.Id.ToString();

            return result;
        }

        /// <summary>
        /// Creates location dimension elements for each referenced feature that exists, choosing
        /// the dimension kind from the feature's concrete type.
        /// </summary>
        private List<Element> ProcessSizeTolerance(ASMESizeTolerance size, IList<int> refFeaturesIds)
        {
            var word = "";
            List<Element> features = new List<Element>();

            bool multiFeaturesReference = refFeaturesIds.Count > 1;
            int refFeatureCount = 0;
            foreach (int refFeatId in refFeaturesIds)
            {
                // Ids with no matching feature are skipped and produce no dimension.
                PmiFeature feature = analysis.MetDoc.PmiShapeData.Features.Find(t => t.Id == refFeatId);

                if (feature != null)
                {
                    refFeatureCount++;
                    word = String.Empty;

                    if (multiFeaturesReference)
                    {
                        word = string.Format("{0}_{1}",size.CharacteristicId, refFeatureCount);
                    }
                    else
                    {
                        word = size.CharacteristicId;
                    }                    

                    string featureCruiserId = feature.Id.ToString();
                    // Each branch passes the same nominal, upper and lower limits, an empty name
                    // and the feature id as a string. The circle, cylinder, sphere and cone calls
                    // also pass true as a final argument.
                    if (feature.Feature is Plane)
                    {
                        features.AddRange(GDTDispatcher.CreatePlaneLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId));
                    }
                    else if (feature.Feature is DerivedLine || feature.Feature is SurfaceLine)
                    {
                        features.AddRange(GDTDispatcher.CreateLineLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId));
                    }
                    else if (feature.Feature is Circle)
                    {
                        features.AddRange(GDTDispatcher.CreateCircleLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId, true));
                    }
                    else if (feature.Feature is Cylinder)
                    {
                        features.AddRange(GDTDispatcher.CreateCylinderLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId, true));
                    }
                    else if (feature.Feature is Sphere)
                    {
                        features.AddRange(GDTDispatcher.CreateSphereLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId, true));
                    }
                    else if (feature.Feature is Cone)
                    {
                        features.AddRange(GDTDispatcher.CreateConeLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId, true));
                    }
                    else if (feature.Feature is Width)
                    {
                        features.AddRange(GDTDispatcher.CreateWidthLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId));
                    }
                    else if (feature.Feature is Surface)
                    {
                        features.AddRange(GDTDispatcher.CreateSurfaceLocationDimension(size.NominalSize, size.UpperLimit, size.LowerLimit, "", featureCruiserId));
                    }
                    else
                    {
                        // Other feature types, including Ellipse, have no size dimension and are
                        // traced against the size tolerance id.
                        mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.UnmanagedFeatureToSizeToleranceCombination, size.Id);
                    }
                }
            }

            if(features != null)
            {
                // Copies the size tolerance's own Disabled value onto each element when one is
                // set; the caller later overwrites it with the combined flag.
                foreach(var feature in features)
                {
                    if (size.Disabled != null)
                    {
                        feature.Disabled = size.Disabled.Value;
                    }
                }
            }

            return features;
        }
        #endregion

        #region Functional processing of features

        /// <summary>
        /// Looks up the feature and its buckets and resolves the bucket ids into measure points. It
        /// then builds a best-fit constructed feature of the matching type, and returns null when
        /// the id is unknown or the type is unsupported.
        /// </summary>
        private Element ProcessFeatureById(int featId)
        {
            // Bucket ids are computed before the existence check, because they decide Disabled
            // once the element is built.
            List<string> buckedIds = GetBucketsIdsFromFeaturesId(featId);
            PmiFeature theFeature = analysis.MetDoc.PmiShapeData.Features.Find(t => t.Id == featId);
            if (theFeature == null)
            {
                return null;
            }

            Element result = null;

            // Measure points come from the buckets through the routine; a feature with no buckets
            // gets an empty point list.
            List<string> measurePointsIds = SharedUtilitiesHelper.GetMeasurePointIdsFromBuckets(buckedIds, Metil);
            // Passed to every constructor so the feature's nominal values from the document are
            // used as its theoretical values.
            bool userDefinedTheos = true;

            if (theFeature.Feature is Plane)
            {
                Plane plane = theFeature.Feature as Plane;
                // A plane is constructed from its position and normal.
                result = ConstructedFeaturesDispatcher.CreateConstructedPlane(ConstructedPlaneTypeEnum.CONST_BFRE_PLANE, 
                    plane.Position.X, 
                    plane.Position.Y,
                    plane.Position.Z,
                    plane.Normal.I,
                    plane.Normal.J,
                    plane.Normal.K,
                    measurePointsIds,
                    "",
                    CoordinateTypeEnum.CARTESIAN,
                    userDefinedTheos);
            }
            else if (theFeature.Feature is DerivedLine)
            {
                DerivedLine line = theFeature.Feature as DerivedLine;

                // The line is passed by its start point, one half-length back along its direction
                // from the center. For example, center (10,0,0), length 4 and vector (1,0,0) give
                // the start point (8,0,0).
                double x = line.Center.X - (((line.Length/2)*line.Vector.I));
                double y = line.Center.Y - (((line.Length/2)*line.Vector.J)); 
                double z = line.Center.Z - (((line.Length/2)*line.Vector.K));

                // A derived line has no surface normal, so a zero normal is passed in those slots.
                double surfaceI = 0;
                double surfaceJ = 0;
                double surfaceK = 0;
                result = ConstructedFeaturesDispatcher.CreateConstructedLine(ConstructedLineTypeEnum.CONST_BFRE_LINE,
                    x,
                    y,
                    z,
                    surfaceI,
                    surfaceJ,
                    surfaceK,
                    line.Vector.I,
                    line.Vector.J,
                    line.Vector.K,
                    line.Length,
                    measurePointsIds,
                    "",
                    CoordinateTypeEnum.CARTESIAN,
                    userDefinedTheos);
            }
            else if (theFeature.Feature is SurfaceLine)
            {
                // Same start-point calculation as the derived line, but this line carries a
                // surface normal that is passed through.
                SurfaceLine line = theFeature.Feature as SurfaceLine;

                double x = line.Center.X - (((line.Length / 2) * line.Vector.I));
                double y = line.Center.Y - (((line.Length / 2) * line.Vector.J));
                double z = line.Center.Z - (((line.Length / 2) * line.Vector.K));

                result = ConstructedFeaturesDispatcher.CreateConstructedLine(ConstructedLineTypeEnum.CONST_BFRE_LINE,
                    x,
                    y,
                    z,
                    line.Normal.I,
                    line.Normal.J,
                    line.Normal.K,
                    line.Vector.I,
                    line.Vector.J,
                    line.Vector.K,
                    line.Length,
                    measurePointsIds,
                    "",
                    CoordinateTypeEnum.CARTESIAN,
                    userDefinedTheos);
            }
            else if (theFeature.Feature is Circle)
            {
                Circle circle = theFeature.Feature as Circle;

                // Outside maps to IN, and any other in/out sense maps to OUT. The same mapping is
                // used for ellipses, cylinders, spheres, widths and cones.
                InOutTypeEnum inOutType = circle.InOutSense == InOutSense.Outside ? InOutTypeEnum.IN : InOutTypeEnum.OUT;

                result = ConstructedFeaturesDispatcher.CreateConstructedCircle(ConstructedCircleTypeEnum.CONST_BFRE_CIRCLE,
                    circle.Position.X,
                   circle.Position.Y,
                   circle.Position.Z,
                   circle.Normal.I,
                   circle.Normal.J,
                   circle.Normal.K,
                   circle.Diameter,
                   measurePointsIds,
                   "",
                   CoordinateTypeEnum.CARTESIAN,
                   inOutType,
                   userDefinedTheos);
            }
            else if (theFeature.Feature is Ellipse)
            {
                Ellipse ellipse = theFeature.Feature as Ellipse;

                InOutTypeEnum inOutType = ellipse.InOutSense == InOutSense.Outside ? InOutTypeEnum.IN : InOutTypeEnum.OUT;

                // The minor diameter is passed before the major diameter, after the major axis
                // vector.
                result = ConstructedFeaturesDispatcher.CreateConstructedEllipse(ConstructedEllipseTypeEnum.CONST_BFRE_ELLIPSE,
                    ellipse.Position.X,
                    ellipse.Position.Y,
                    ellipse.Position.Z,
                    ellipse.Normal.I,
                    ellipse.Normal.J,
                    ellipse.Normal.K,
                    ellipse.MajorAxisVector.I,
                    ellipse.MajorAxisVector.J,
                    ellipse.MajorAxisVector.K,
                    ellipse.MinorDiameter,
                    ellipse.MajorDiameter,
                    measurePointsIds,
                    "",
                    CoordinateTypeEnum.CARTESIAN,
                    inOutType,
                   userDefinedTheos);
            }
            else if (theFeature.Feature is Cylinder)
            {
                Cylinder cylinder = theFeature.Feature as Cylinder;

                InOutTypeEnum inOutType = cylinder.InOutSense == InOutSense.Outside ? InOutTypeEnum.IN : InOutTypeEnum.OUT;

                result = ConstructedFeaturesDispatcher.CreateConstructedCylinder(ConstructedCylinderTypeEnum.CONST_BFRE_CYLINDER,
                    cylinder.Center.X,
                    cylinder.Center.Y,
                    cylinder.Center.Z,
                    cylinder.Axis.I,
                    cylinder.Axis.J,
                    cylinder.Axis.K,
                    cylinder.Diameter,
                    cylinder.Length,
                    measurePointsIds,
                    "",
                    CoordinateTypeEnum.CARTESIAN,
                    inOutType,
                    userDefinedTheos);
            }
            else if (theFeature.Feature is Sphere)
            {
                // A sphere is passed with a zero vector in its direction slots.
                Sphere sphere = theFeature.Feature as Sphere;

                InOutTypeEnum inOutType = sphere.InOutSense == InOutSense.Outside ? InOutTypeEnum.IN : InOutTypeEnum.OUT;

                result = ConstructedFeaturesDispatcher.CreateConstructedSphere(ConstructedSphereTypeEnum.CONST_BFRE_SPHERE,
                    sphere.Position.X,
                    sphere.Position.Y,
                    sphere.Position.Z,
                    0,
                    0,
                    0,
                    sphere.Diameter,
                    measurePointsIds,
                    "",
                    CoordinateTypeEnum.CARTESIAN,
                    inOutType,
                    userDefinedTheos);
            }
            else if (theFeature.Feature is Width)
            {
                Width width = theFeature.Feature as Width;

                InOutTypeEnum inOutType = width.InOutSense == InOutSense.Outside ? InOutTypeEnum.IN : InOutTypeEnum.OUT;

                // A width is built from other features rather than from measure points. Its
                // references are the features whose single surface set belongs to this width; see
                // GetReferencedFeaturesFromSurfaceIds.
                var surfaceRefFeatures = GetReferencedFeaturesFromSurfaceIds(featId);
                var surfaceRefFeaturesAsStrings = GetfeaturesIdsFromFeaturesIdsAsString(surfaceRefFeatures);

                result = ConstructedFeaturesDispatcher.CreateConstructedWidth(ConstructedWidthBestfitType1Enum.BFRE,
                    ConstructedWidthTypeEnum.CONST_WIDTH3D_FEATURE,
                    width.Center.X,
                    width.Center.Y,
                    width.Center.Z,
                    width.SurfaceNormal.I,
                    width.SurfaceNormal.J,
                    width.SurfaceNormal.K,
                    width.Size,
                    "",
                   surfaceRefFeaturesAsStrings,
                    CoordinateTypeEnum.CARTESIAN,
                    inOutType,
                    userDefinedTheos);
            }
            else if (theFeature.Feature is Cone)
            {
                Cone cone = theFeature.Feature as Cone;

                InOutTypeEnum inOutType = cone.InOutSense == InOutSense.Outside ? InOutTypeEnum.IN : InOutTypeEnum.OUT;

                // The cone's size at its center and a literal 0 fill the two size arguments,
                // followed by its length.
                result = ConstructedFeaturesDispatcher.CreateConstructedCone(ConstructedConeTypeEnum.CONST_BFRE_CONE,
                    cone.Center.X,
                    cone.Center.Y,
                    cone.Center.Z,
                    cone.Axis.I,
                    cone.Axis.J,
                    cone.Axis.K,
                    cone.SizeAtCenter,
                    0,
                    cone.Length,
                    measurePointsIds,
                    "",
                    CoordinateTypeEnum.CARTESIAN,
                    inOutType,
                    userDefinedTheos);
            }
            else if (theFeature.Feature is Surface)
            {
                // A surface becomes a set of its measured points; no geometry values are passed.
                if(treatSurfaceAsSet)
                {
                    result = ConstructedFeaturesDispatcher.CreateConstructedSet("", measurePointsIds, CoordinateTypeEnum.CARTESIAN);
                }
                else
                {
                    mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.UnmanagedSurfaceFeature, theFeature.Id);
                }
             }
            else
            {
                mainDispatcher.TraceLogger.AddTrace(ErrorCodesEnum.UnmanagedFeature, theFeature.Id);
            }

            // Unsupported features skip this block, so only built elements are tagged.
            if (result != null)
            {
                //Disable commands if they don't have measurement
                result.Disabled = buckedIds.Count == 0;

                //track id
                result.CruiserId = featId.ToString();
            }

            return result;
        }

        /// <summary>
        /// Returns the bucket ids that contain the feature id framed by dots. For id 5 the pattern
        /// is ".5.", so "B.5.2" matches, while "B.15.2" and "5.2" do not.
        /// </summary>
        private List<string> GetBucketsIdsFromFeaturesId(int featId)
        {
            // An id of -1 always yields an empty list, which callers treat as having no
            // measurement.
            if(featId == -1)
            {
                return new List<string>();
            }

            if(allBucketsIds.Count == 0)
            {
                return new List<string>();
            }
            
            // The surrounding dots prevent partial digit matches, so an id must appear between two
            // dots to match.
            string featInfo = string.Format(".{0}.", featId.ToString());
            List<string> bucketsForFeature = new List<string>();

            foreach(string bucketId in allBucketsIds)
            {
                if (bucketId.Contains(featInfo))
                {
                    bucketsForFeature.Add(bucketId);                
                }
            }

            return bucketsForFeature;
        }

        /// <summary>
        /// Converts ids to strings in the same order, for example [3, 8] becomes ["3", "8"].
        /// </summary>
        private List<string> GetfeaturesIdsFromFeaturesIdsAsString(IList<int> refFeaturesIds)
        {
            List<string> returnList = new List<string>();

            foreach(var id in refFeaturesIds)
            {
                returnList.Add(id.ToString());
            }

            return returnList;
        }

        #endregion Functional processing of features

        #region Datum Feature Control Frame Processing

        /// <summary>
        /// Copies size tolerance values onto a geometric tolerance element. The first stage looks
        /// up size tolerances on the toleranced features; the second looks them up on the datum
        /// features of cells with a non-RMB modifier. Each matching size tolerance overwrites the
        /// previous values, so the last match wins and datum-stage matches override feature-stage
        /// ones.
        /// </summary>
        private void FindSizeTolerancesThisToleranceDependsOnAndUpdateIt(ToleranceSymbol symbol, MaterialModifier modifier, IList<int> tolerancedFeatureIds, IList<ASMEDatumReferenceCell> datumReferenceCells, ref GeometricTolerance geoTolElement)
        {
            // Callers pass the result of an "as" cast, so a non-geometric element arrives here as
            // null and is left untouched.
            if(geoTolElement == null)
            {
                return;
            }

            //If the feature control frame is of "Profile of Line" or "Profile of a Surface" or "Positional Tolerance" then
            //search for a size tolerance in the tolerance list with which the FCT depends
            if( symbol == ToleranceSymbol.ProfileOfLine    || 
                symbol == ToleranceSymbol.ProfileOfSurface ||
                symbol == ToleranceSymbol.Position       ||
                symbol == ToleranceSymbol.Concentricity  ||
                symbol == ToleranceSymbol.Symmetry       ||
                symbol.FromCruiserToleranceSymbolToPcDmisType() == ToleranceCommandSegmentType.Undefined)
            {
                // Get the FCT involved features
                foreach (int featId in tolerancedFeatureIds)
                {
                    // Find tolerances that reference the surface.
                    foreach (ASMESizeTolerance sizeTol in analysis.MetDoc.Tolerances.OfType<ASMESizeTolerance>().Where(t => t.TolerancedFeatureIds.Contains(featId)))
                    {
                        // For nominal 10, upper limit 10.2 and lower limit 9.9, this sets
                        // NominalSize 10, LowerTolerance 0.2 and UpperTolerance 0.1.
                        geoTolElement.NominalSize = sizeTol.NominalSize;
                        geoTolElement.LowerTolerance = sizeTol.UpperLimit - sizeTol.NominalSize;
                        geoTolElement.UpperTolerance = sizeTol.NominalSize - sizeTol.LowerLimit;
                    }
                }
            }

            //Handle special composite type elements
            //'Position Composite Tolerance' and 'Profile of Surface Composite Tolerance' need to
            //apply size tolerance to the Datum section too in they are of MaterialCondition Types

            if (symbol == ToleranceSymbol.Position ||
                symbol == ToleranceSymbol.ProfileOfSurface ||
                symbol == ToleranceSymbol.ProfileOfLine ||
                symbol.FromCruiserToleranceSymbolToPcDmisType() == ToleranceCommandSegmentType.Undefined ||
                symbol == ToleranceSymbol.Parallelism ||
                symbol == ToleranceSymbol.Perpendicularity)
            {
                //Evaluate if Datums are also MMC or LMC and associate size tolerance to the datum section
                if (datumReferenceCells != null &&
                    datumReferenceCells.Any(c => c.Modifier.GetValueOrDefault() != MaterialModifier.RMB)
                    )
                {
                    foreach (var cell in datumReferenceCells)
                    {
                        if(cell.Modifier.GetValueOrDefault() != MaterialModifier.RMB)
                        {
                            foreach (var datumId in cell.DatumIds)
                            {
                                // Datums of any type are accepted here, unlike the name lookup for
                                // segments, which needs ASMEDatum.
                                var refDatum = analysis.MetDoc.Datums.Find(d => d.Id == datumId);

                                if (refDatum != null)
                                {
                                    {
                                        // Find tolerances that reference the surface.
                                        foreach (int featId in refDatum.FeatureIds)
                                        {
                                            foreach (ASMESizeTolerance sizeTol in analysis.MetDoc.Tolerances.OfType<ASMESizeTolerance>().Where(t => t.TolerancedFeatureIds.Contains(featId)))
                                            {
                                                // Same assignments as the feature stage, now driven
                                                // by the size tolerances of the datum's features.
                                                geoTolElement.NominalSize = sizeTol.NominalSize;
                                                geoTolElement.LowerTolerance = sizeTol.UpperLimit - sizeTol.NominalSize;
                                                geoTolElement.UpperTolerance = sizeTol.NominalSize - sizeTol.LowerLimit;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }            
        }

        #endregion

        #region Features dictionary extraction

        /// <summary>
        /// Builds the feature-to-surface-sets map once per run from the current features.
        /// </summary>
        private void CreateSurfaceSetsDictionary()
        {
            if (featureSurfaceSetsDictionary != null)
            {
                return;
            }

            
            List<PmiFeature> listFeaturesWithSurfaceSets = analysis.MetDoc.PmiShapeData.Features.ToList();
            featureSurfaceSetsDictionary = new Dictionary<int, List<int>>();

            foreach (var feat in listFeaturesWithSurfaceSets)
            {
                // Dictionary.Add throws on a repeated key, so feature ids must be unique in the
                // document.
                featureSurfaceSetsDictionary.Add(feat.Id, feat.SurfaceSetIds.ToList());
            }
        }

        /// <summary>
        /// Finds, for each surface set of the given feature, a different feature whose surface sets
        /// are exactly that one set. For example, a width with sets [101, 102], a feature 3 with
        /// [101] and a feature 4 with [102] yield [3, 4], while a feature with [101, 103] never
        /// matches.
        /// </summary>
        private List<int> GetReferencedFeaturesFromSurfaceIds(int featId)
        {
            if (featureSurfaceSetsDictionary == null)
            {
                CreateSurfaceSetsDictionary();
            }

            List<int> allRefFeatures = new List<int>();

            List<int> listSurfaceIdsOnFeatId = new List<int>();
            // An unknown feature id leaves the result empty.
            if (featureSurfaceSetsDictionary.TryGetValue(featId, out listSurfaceIdsOnFeatId))
            {
                foreach (var surfaceId in listSurfaceIdsOnFeatId)
                {
                    List<int> tempCriteria = new() { surfaceId };
                    // Searches for a feature whose surface set list equals the single-element
                    // list; -1 means none was found.
                    int key = this.KeyByValue(tempCriteria);
                    // The feature itself is excluded, so a width that owns only one surface set
                    // does not reference itself.
                    if (key > -1 && key != featId)
                    {
                        allRefFeatures.Add(key);
                    }
                }
            }

            return allRefFeatures;
        }

        /// <summary>
        /// Returns the key of the first entry, in dictionary enumeration order, whose list has the
        /// same count as val and whose elements all occur in val. It returns -1 when no entry
        /// qualifies.
        /// </summary>
        private int KeyByValue(List<int> val)
        {
            foreach (var entry in featureSurfaceSetsDictionary)
            {
                if (entry.Value.Count == val.Count &&
                    entry.Value.All(val.Contains))
                {
                    return entry.Key;
                }
            }

            return -1;
        }
        #endregion

        #region Enable/Disable MGPS Tolerance
        /// <summary>
        /// A tolerance is disabled when its own flag is true or any referenced feature lacks a
        /// bucket. For example, a null flag with every feature measured gives false.
        /// </summary>
        private bool EvaluateIfTheToleranceShouldDisabled(ToleranceBase toleranceBase, IList<int> referencedFeatures)
        {
            //Evaluate DUT or Tolerace Disabled Flag
            bool shouldBeDisabled = false;
            if (toleranceBase.Disabled != null)
            {
                shouldBeDisabled = toleranceBase.Disabled.Value;
            }

            // The explicit flag cannot be cleared by the bucket check, because the results are
            // ORed.
            shouldBeDisabled |= EvaluateIfTheToleranceShouldDisabled(referencedFeatures);

            return shouldBeDisabled;
        }

        /// <summary>
        /// Returns true at the first referenced feature with no bucket. An empty feature list
        /// returns false.
        /// </summary>
        private bool EvaluateIfTheToleranceShouldDisabled(IList<int> referencedFeatures)
        {
            foreach (int featId in referencedFeatures)
            {

                // An id that names no feature is still checked by substring, so it counts as
                // unmeasured unless some bucket id happens to contain it.
                var buckeds = GetBucketsIdsFromFeaturesId(featId);
                if(buckeds == null)
                {
                    return true;
                }
                if (buckeds.Count == 0)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

    }
}
