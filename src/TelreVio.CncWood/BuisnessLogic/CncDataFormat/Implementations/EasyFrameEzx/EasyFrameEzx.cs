/*
 * Converts an EZF batch into an XML-serializable EZX object tree. CreateEzxFromEzfBatch flattens
 * the batch's jobs, bundles, building components and parts into one flat part list, copying names,
 * materials and outline points. It adds a hole diameter when a matching Revit element has a "Hole
 * Radius" type parameter. The nested classes fix the XmlSerializer layout: an EFEZXData root
 * holding a Parameters element and an array of EzxPart elements, each with its point lists and an
 * Optional element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using EasyFrameEzf;
using TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using TelreVio.Revit.UnitUtilities;
using TelreVio.ElementUtils;
using Autodesk.Revit.DB;

namespace TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// Each EZF part yields exactly one EzxPart, in job, bundle, component, part order, with
        /// the enclosing job, bundle and component names repeated on every part. If
        /// structuralElements is null, no diameters are written.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            EasyFrameData ezx = new EasyFrameData();
            foreach (var ezfJob in ezfBatch.Jobs)
            {
                foreach (var ezfBundle in ezfJob.Bundles)
                {
                    foreach (var ezfBuildingComponent in ezfBundle.BuildingComponents)
                    {
                        foreach (var ezfPart in ezfBuildingComponent.Parts)
                        {
                            // Point lists are copied item by item into new EzxPoint2d objects; a
                            // null ElevationPoints or PlanviewPoints on the EZF part would make
                            // Select throw.
                            EzxPart part = new EzxPart
                            {
                                JobName = ezfJob.JobName,
                                PackageName = ezfBundle.BundleName,
                                StructureName = ezfBuildingComponent.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,
                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList()
                            };
                            // DoNotCut is the inverse of the EZF CutMe flag, e.g. CutMe = false is
                            // written as DoNotCut="true".
                            Optional optional = new Optional()
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe
                            };

                            // Matches on PartUniqueId; Find returns the first wrapper with that
                            // id, so later duplicates are never used.
                            var elementWrapper = structuralElements?.Find(x => x.P.PartUniqueId == ezfPart.PartUniqueId);
                            if (elementWrapper != null)
                            {
                                Parameter prm = elementWrapper.E.GetTypeParameter("Hole Radius");
                                if (prm != null)
                                {
                                    // This flag makes the Diameter attribute appear through
                                    // ShouldSerializeDiameter; parts without the parameter emit no
                                    // Diameter at all.
                                    optional.SerializeDiameter = true;
                                    // The parameter holds a radius, so it is doubled into a
                                    // diameter. The diameter is then converted from the Revit API
                                    // value to decimal inches and rounded to two places, e.g. a
                                    // converted 1.256 becomes 1.26.
                                    optional.Diameter = prm.GetParameterValueAsDoubleNotNullable() * 2;
                                    optional.Diameter = Math.Round(optional.Diameter.ConvertToDecimalInchesFromApiWithRoundingSpecified(elementWrapper.E.Document, 3), 2);
                                }
                            }
                            part.Optionals = optional;
                            ezx.ArrayOfEzxPart.Add(part);
                        }
                    }
                }
            }
            /*******parameters section: can be empty, but if present origin application and version must be specified*/
            ezx.EzxParameters.SourceApplication = string.Format("{0} {1}", CurrentPackage.Component.DisplayName, CurrentPackage.Component.DisplayVersion);

            return ezx;
        }

        #region HelperClass

        //<?xml version="1.0" encoding="utf-8"?>
        //<EFEZXData xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
        //<Parameters SourceApplication="EasyFrameEzf 1.2.20.47" />
        //<ArrayOfEzxPart />
        //</EFEZXData>
        [XmlRoot("EFEZXData")]
        public class EasyFrameData
        {
            /// <summary>
            /// Pre-created so the conversion can set SourceApplication directly; IsNullable = false
            /// means a null value is left out rather than written as nil.
            /// </summary>
            [XmlElement("Parameters", IsNullable = false)]
            public EzxParameterSet EzxParameters { get; set; } = new();
            /// <summary>
            /// Pre-created so parts can be added without a null check; with no parts it still
            /// serializes as an empty ArrayOfEzxPart element.
            /// </summary>
            [XmlArray(ElementName = "ArrayOfEzxPart", IsNullable = true)]
            [XmlArrayItem(ElementName = "EzxPart", IsNullable = false)]
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new();
        }

        public class EzxParameterSet
        {
            [XmlAttribute]
            public string SourceApplication { get; set; }
        }

        public class EzxPart
        {
            [XmlAttribute]
            public string JobName { get; set; }
            [XmlAttribute]
            public string PackageName { get; set; }
            [XmlAttribute]
            public string StructureName { get; set; }
            [XmlAttribute]
            public string MaterialName { get; set; }
            [XmlAttribute]
            public string PartTypeName { get; set; }
            /// <summary>
            /// Both point arrays name their items Point2d, each written with X and Y attributes.
            /// </summary>
            [XmlArray(ElementName = "ElevationPoints", IsNullable = true)]
            [XmlArrayItem(ElementName = "Point2d", IsNullable = false)]
            public List<EzxPoint2d> ElevationPoints { get; set; } = new();
            [XmlArray(ElementName = "PlanviewPoints", IsNullable = true)]
            [XmlArrayItem(ElementName = "Point2d", IsNullable = false)]
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new();
            [XmlArray(ElementName = "FixedLabels", IsNullable = true)]
            [XmlArrayItem(ElementName = "str", IsNullable = false)]
            public List<string> FixedLabels { get; set; } = new();
            /// <summary>
            /// CreateEzxFromEzfBatch assigns this for every part, so its output always has an
            /// Optional element.
            /// </summary>
            [XmlElement("Optional", IsNullable = false)]
            public Optional Optionals { get; set; }
        }

       
        public class Optional
        {
            [XmlAttribute]
            public string PartId { get; set; }
            [XmlAttribute]
            public string SubAssemblyName { get; set; }
            [XmlAttribute]
            public int FamilyTypeId { get; set; }
            [XmlAttribute]
            public int PackageLayer { get; set; }
            [XmlAttribute]
            public bool DoNotCut { get; set; }
            [XmlAttribute]
            public bool IsSheet { get; set; }
            [XmlAttribute]
            public double Diameter { get;set; }
            /// <summary>
            /// XmlSerializer finds ShouldSerializeDiameter by naming convention and writes Diameter
            /// only when this flag is true; the default false leaves it out.
            /// </summary>
            [XmlIgnore]
            public bool SerializeDiameter { get; set; }

            public bool ShouldSerializeDiameter() => SerializeDiameter;

            /// <summary>
            /// Starts empty, so unless items are added it serializes as an empty Instructions
            /// element.
            /// </summary>
            [XmlArray(ElementName = "Instructions", IsNullable = true)]
            [XmlArrayItem(ElementName = "str", IsNullable = false)]
            
            public List<string> Instructions { get; set; } = new();
        }

        public class EzxPoint2d
        {
            [XmlAttribute]
            public double X { get; set; }
            [XmlAttribute]
            public double Y { get; set; }
        }

        public class EyxParameters
        {

        }
        #endregion HelperClass

    }
}
