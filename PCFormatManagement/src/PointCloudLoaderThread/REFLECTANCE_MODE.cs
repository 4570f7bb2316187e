namespace PointCloudLoaderThread
{
    public enum REFLECTANCE_MODE
    {
        SPECULAR_RADIANCE
    }
}
