/*
 * Unity component whose public field holds a configuration file URL, editable in the Inspector.
 */
using UnityEngine;

public class JenkinsBuildConfig : MonoBehaviour
{
    public string configFileURL; 
}
