// Replaces the EasyFrameEzf library: the EZF data model of batches, jobs, bundles, building
// components and parts that the CNC export reads.
namespace EasyFrameEzf;

public class EasyFrameEzf
{
    public class Batch
    {
        public List<Job> Jobs { get; set; } = new();
    }

    public class Job
    {
        public string JobName { get; set; } = "";
        public List<Bundle> Bundles { get; set; } = new();
    }

    public class Bundle
    {
        public string BundleName { get; set; } = "";
        public List<BuildingComponent> BuildingComponents { get; set; } = new();
    }

    public class BuildingComponent
    {
        public string ComponentName { get; set; } = "";
        public List<Part> Parts { get; set; } = new();
    }

    public class Part
    {
        public string Material { get; set; } = "";
        public string PartTypeName { get; set; } = "";
        public string PartId { get; set; } = "";
        public string PartUniqueId { get; set; } = "";
        public int FamilyTypeId { get; set; }
        public int BundleLayer { get; set; }
        public bool CutMe { get; set; }
        public List<Point> ElevationPoints { get; set; } = new();
        public List<Point> PlanviewPoints { get; set; } = new();
    }

    public class Point
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
