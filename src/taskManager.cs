/*
 * Runs actions after a delay: tareas.Nueva stores each action with its due time, and Update runs
 * and removes at most one overdue task per frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class taskManager : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        foreach (var item in tareas.listaTareas)
        {
            if (Time.time > item.momentoInicio)
            {
                item.accion();
                // Breaking right after Remove stops the foreach from moving on over a changed
                // list, which would throw.
                tareas.listaTareas.Remove(item);
                break;
            }
        }
    }
}

 public static class tareas
{
    public static List<tarea> listaTareas = new List<tarea>();

    public static void Nueva(float tiempo, System.Action action)
    {
        listaTareas.Add(new tarea { momentoInicio = (Time.time + tiempo), accion = action });
    }

    public class tarea
    {
        public float momentoInicio;
        public System.Action accion;
    }

}
