/*
 * Serves Enfermedad entities keyed by Int32 entirely through inherited BaseDaoService behavior,
 * declaring no members itself.
 */
using DalnoLia.Core;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;
using DalnoLia.Core.IServices;
using System;

namespace DalnoLia.Services
{
    public class EnfermedadService: BaseDaoService<Enfermedad, Int32>, IEnfermedadService
    {
    }
}
