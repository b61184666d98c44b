/*
 * Stand-in for the servo drive and its native DLLs (EMotionUniDevice.dll, EMotionUniDeviceUsb.dll,
 * EMotionUniDeviceRt.dll and EMotionRuntimeClient.dll, all mapped to this library by
 * SelriVik/SelriVik.dll.config).  It simulates the drives in memory; nothing is sent on a
 * network, USB or serial port.
 *
 * Each network ID 0..255 names one simulated two-axis drive (product 1001, or 1002, the ABS variant,
 * for the IDs listed in the environment variable SIMDRIVE_ABS), created on its first connect (USB
 * uses ID 255, serial 232, runtime the device id).  Links are counted: a drive stays linked until
 * every connect to it (device library or runtime client) has been matched by a disconnect.  Drive
 * state advances lazily in 1 ms ticks from a monotonic clock whenever a call reaches it; one mutex
 * serialises every call.  The eRtUni* calls act on the drive the runtime client connected to,
 * through the same eUni* code.
 *
 * Status codes: 0 success; 1 no link to that network ID; 2 argument out of range; 7 drive
 * rebooting (300 ms after eUniResetCpu); 133 homing step table empty or full; 147 drive not ready
 * (motor not configured by parameter 0 of the axis - not needed on the serial pulse drive -, alarm
 * active, download mode or auto-tune running); 148 servo off; 149 path of zero length; 150 radius
 * too small for the arc; 1001 pulse-drive command on a drive that is not the serial pulse drive;
 * 10000001 runtime client not created (no server info) or not connected; 10000005 server info
 * missing; 10000070 no runtime device registered under the server-info device name.
 *
 * The motor: 10000 encoder pulses per revolution; hardware limit switches at +-1000000 pulses
 * (inputs 0 and 2), a home switch on for 0 <= position < 1000 (input 1), input 3 follows output 0
 * in loopback, the Z phase (input 4, or 0xFF) at every revolution; moves and homing steps that end
 * at an input stop at its rising edge for edge 1 and its falling edge for edge 0, touch probes the
 * other way round (the program's conventions); the actual position follows the command
 * with a 5 ms lag.  Positions in pulses, velocities in pulses/s, accelerations and decelerations as
 * times in ms to reach the velocity.  Jerk is ignored (S-curve moves run trapezoidal).  Logical
 * positions = encoder pulses + a per-axis offset set by SetCommand/Actual/HomePosition and homing.
 * Alarms (limits, emergency stop, in-position timeout) use the UniAlarmCode numbers of SelriVik,
 * stop the axis until Reset, and are appended to the alarm history at parameter 6000 + 3000 * axis
 * (axis key 0): the word there is the 1-based slot of the latest alarm, the codes are at
 * +4 * slot (15 slots).
 */
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define AXES 2
#define NET 256
#define USB_ID 255
#define SERIAL_ID 232
#define ENC 10000.0
#define HWLIM 1000000.0
#define HOME_W 1000.0
#define TRIG 1000.0
#define DT 0.001
#define NSTEP 16
#define NREP 32
#define MON_N 1500
#define DM_N 2000
#define TRK_N 1000
#define PLC_N 300
#define FLASH_N 0x40000
#define SECTOR 0x2000
#define NPP 11

enum { OK = 0, E_LINK = 1, E_ARG = 2, E_BOOT = 7, E_STEP = 133, E_READY = 147, E_SERVO = 148,
       E_TARGET = 149, E_RADIUS = 150, E_NOSUP = 1001,
       RT_NOTCREATED = 10000001, RT_SERVERINFO = 10000005, RT_NOHANDLE = 10000070 };
enum { M_IDLE, M_POS, M_VEL, M_STOP };
enum { L_NONE, L_UDP, L_TCP, L_USB, L_SERIAL, L_RT };
/* SelriVik.UniAlarmCode values (the resettable variants) */
enum { A_POSHW = 29, A_NEGHW = 31, A_POSSW = 33, A_NEGSW = 35, A_INPOS = 39, A_SAFETY = 43 };
/* OS version words: major << 24 | minor << 16 | (year - 2000) << 9 | month << 5 | day */
#define VER(ma, mi, y, mo, dd) ((ma) << 24 | (mi) << 16 | (y) << 9 | (mo) << 5 | (dd))
static const int os_ver[3] = { VER(2, 12, 24, 3, 15), VER(2, 12, 24, 3, 15), VER(2, 12, 24, 3, 15) };
#define PULSE_VER VER(1, 5, 23, 11, 2)
#define API_VER 0x01030000
/* hardware 1 << 24 | inverter 1 (stepper) << 20 | control 2 (EtherCAT) << 16 | hw 1.2 (closed loop) */
#define DEV_TYPE 0x01120102
#define PRODUCT 1001
#define PRODUCT_ABS 1002
#define VENDOR 0x00000777
#define MOTOR_L 1.2f
#define MOTOR_R 0.8f

typedef struct { int mode; double p, v, tgt, vmax, acc, dec; } Prof;
typedef struct { int v, ac, dc, ja, jd, dir, pt, edge, pre, delay; } Step;
typedef struct { int en, abs, inpos, prof, pos, v, ac, dc, ja, jd, delay; } Rep;
typedef struct { int no, ax, i; float f; } Par;

typedef struct {
  Prof m;                                   /* m.p: command position in encoder pulses */
  double act, actv, dp, lastv, acc, lastav, aacc, cur, temp;
  int off, servo, alarm, mbits, ovr, path, sync, syncax, out, loop, in;
  int inrange, indur, intmo, inms, stopms, swn, swp, home_off;
  int io_pt, io_edge, io_hit;
  Step hs[NSTEP], mst; int nst, sh[7];
  int hst, hidx, hdly, hrate, hcode, hdone, hpos, hmeth, hm[9];
  Rep rep[NREP]; int rst, ridx, rdly, rcount, rcyc;
  int tp_on[2], tp_src[2], tp_edge[2], tp_last[2][2], tp_first[2][2], tp_got[2][2];
  int trig_on, trig_cnt;
  int at_run, at_state, at_ms, at_closed, at_ok; float at_L, at_R;
  int dm_addr[2], trk_no, trk_n; float trk[TRK_N];
} Axis;

typedef struct {
  int net, link, links, lastlink, ip[4], port, tmo, retry, lasterr, log, calls, osmode;
  double t, boot;
  char rtname[64];
  Axis ax[AXES];
  Par *par; int npar;
  int plc[PLC_N];
  unsigned char *flash[3];
  int pp_i[NPP]; float pp_f[NPP];
  struct { int on; Prof m; double x0, y0, x1, y1, cx, cy, r, a0, sw, len; int arc; } path;
  struct { int axis, state, interval, type, n, cnt, c[MON_N], a[MON_N], s[MON_N]; } mon;
  struct { int axis, t0, t1, state, pos, dir, trig, n, rd; float b0[DM_N], b1[DM_N]; } dm;
} Drive;

static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER;
static Drive *drv[NET];
static Drive *cur;
static struct { int created, net, last; char dev[64]; } rt = { 0, -1, -1, "" };

static double now_ms(void)
{
  struct timespec ts;
  clock_gettime(CLOCK_MONOTONIC, &ts);
  return ts.tv_sec * 1e3 + ts.tv_nsec / 1e6;
}

/* ---------------------------------------------------------------- state helpers */

static void axis_init(Axis *a)
{
  memset(a, 0, sizeof *a);
  a->ovr = 100; a->inrange = 10; a->io_pt = -1; a->temp = 30; a->trk_no = -1;
}

static void pulse_init(Drive *d)
{
  static const int pi[NPP] = { 0, 0, 0, 0, 0, 0, 0, 50, (int)ENC, 0, 0 };
  static const float pf[NPP] = { 0, 0, 0, 0, 1.5f, 0.2f, 2.0f, 50, ENC, MOTOR_L, MOTOR_R };
  memcpy(d->pp_i, pi, sizeof pi);
  memcpy(d->pp_f, pf, sizeof pf);
}

static Par *par(Drive *d, int no, int ax, int make)
{
  for (int i = 0; i < d->npar; i++)
    if (d->par[i].no == no && d->par[i].ax == ax) return &d->par[i];
  if (!make) return NULL;
  if (d->npar % 256 == 0) d->par = realloc(d->par, (d->npar + 256) * sizeof(Par));
  Par *p = &d->par[d->npar++];
  p->no = no; p->ax = ax; p->i = 0; p->f = 0;
  return p;
}

static int config(Drive *d, int k) { Par *p = par(d, 0, k, 0); return p ? p->i : 0; }
static int lcmd(Axis *a) { return (int)lround(a->m.p) + a->off; }
static int lact(Axis *a) { return (int)lround(a->act) + a->off; }
static int moving(Axis *a) { return a->m.mode != M_IDLE || a->path; }
static int inpos(Axis *a) { return !moving(a) && a->inms >= (a->indur > 0 ? a->indur : 1); }
static int ready(Drive *d, int k)
{
  return (config(d, k) > 0 || d->net == SERIAL_ID) && !d->ax[k].alarm && !d->osmode && !d->ax[k].at_run;
}
static int busy(Axis *a) { return moving(a) || a->hst || a->rst; }

static int inputs(Axis *a)
{
  return (a->act <= -HWLIM) | (a->act >= 0 && a->act < HOME_W) << 1 | (a->act >= HWLIM) << 2 |
         (a->loop && (a->out & 1)) << 3;
}

static int status_word(Drive *d, int k)
{
  Axis *a = &d->ax[k];
  return ready(d, k) | a->servo << 1 | moving(a) << 2;
}

static void halt(Drive *d, int k)
{
  if (d->ax[k].path) {
    d->path.on = 0;
    for (int j = 0; j < AXES; j++) d->ax[j].path = 0, d->ax[j].m.v = 0, d->ax[j].m.mode = M_IDLE;
  }
  d->ax[k].m.mode = M_IDLE; d->ax[k].m.v = 0;
}

static void fault(Drive *d, int k, int code, int bit)
{
  Axis *a = &d->ax[k];
  halt(d, k);
  a->mbits |= bit;
  if (a->hst) a->hst = 0, a->hcode = code;
  a->rst = 0;
  if (a->alarm) return;
  a->alarm = code;
  Par *ix = par(d, 6000 + 3000 * k, 0, 1), *s;
  ix->i = ix->i % 15 + 1; ix->f = ix->i;
  s = par(d, 6000 + 3000 * k + 4 * ix->i, 0, 1);
  s->i = code; s->f = code;
}

static double rate(int v, int ms) { return ms > 0 ? v * 1000.0 / ms : 1e12; }

/* One 1 ms step of a trapezoidal profile; returns 1 when the profile ends. */
static int prof_step(Prof *m, double ovr)
{
  double vmax = m->vmax * ovr;
  if (m->mode == M_POS) {
    double d = m->tgt - m->p, dir = d < 0 ? -1 : 1, ad = fabs(d), vs = m->v * dir;
    double vt = fmin(vmax, sqrt(2 * m->dec * ad));
    vs = vs < vt ? fmin(vt, vs + m->acc * DT) : fmax(vt, vs - m->dec * DT);
    if (vs * DT >= ad) { m->p = m->tgt; m->v = 0; m->mode = M_IDLE; return 1; }
    m->p += dir * vs * DT; m->v = dir * vs;
  } else if (m->mode == M_VEL || m->mode == M_STOP) {
    double vt = m->mode == M_VEL ? m->tgt * vmax : 0, dv = vt - m->v;
    double lim = (fabs(vt) > fabs(m->v) && vt * m->v >= 0 ? m->acc : m->dec) * DT;
    m->v += fmax(-lim, fmin(lim, dv));
    m->p += m->v * DT;
    if (m->mode == M_STOP && m->v == 0) { m->mode = M_IDLE; return 1; }
  }
  return 0;
}

static int can_move(Drive *d, int k)
{
  return !ready(d, k) ? E_READY : !d->ax[k].servo ? E_SERVO : OK;
}

/* Starts a position move (vmode 0, target logical or relative) or a velocity move (vmode 1,
   target = direction 1 forward / 0 opposite), optionally ending at an input edge (pt 0..4). */
static int move(Drive *d, int k, int vmode, int v, int ac, int dc, int target, int pt, int edge, int pre, int rel)
{
  Axis *a = &d->ax[k];
  int rc = can_move(d, k);
  if (rc) return rc;
  if (v <= 0 || pt < -1 || pt > 4) return E_ARG;
  if (a->path) halt(d, k);
  a->io_pt = -1; a->io_hit = 0;
  if (pt >= 0 && pt < 4 && pre && (inputs(a) >> pt & 1) == edge) return OK;
  a->io_pt = pt; a->io_edge = edge;
  a->m.mode = vmode ? M_VEL : M_POS;
  a->m.tgt = vmode ? (target ? 1 : -1) : rel ? a->m.p + target : target - a->off;
  a->m.vmax = v; a->m.acc = rate(v, ac); a->m.dec = rate(v, dc);
  a->inms = a->stopms = 0;
  return OK;
}

static void stop(Drive *d, int k, int ms)
{
  Axis *a = &d->ax[k];
  a->hst = 0; a->rst = 0; a->io_pt = -1;
  Prof *m = a->path ? &d->path.m : &a->m;
  if (ms <= 0 || m->mode == M_IDLE) { halt(d, k); return; }
  m->dec = fabs(m->v) * 1000.0 / ms;
  m->mode = M_STOP;
}

/* ---------------------------------------------------------------- homing, repeat */

static void home_done(Axis *a) { a->hst = 0; a->hrate = 100; a->hcode = 0; a->hdone = 1; }

static void home_next(Drive *d, int k)
{
  Axis *a = &d->ax[k];
  Step *s = a->hmeth ? &a->mst : a->hs;
  int n = a->hmeth ? (a->hm[0] == 35 || a->hm[0] == 37 ? 0 : 1) : a->nst, rc = 0;
  for (; a->hidx < n; a->hidx++) {
    Step *t = &s[a->hidx];
    a->hrate = 100 * a->hidx / (n + 1);
    if (t->pre && t->pt < 4 && (inputs(a) >> t->pt & 1) == t->edge) continue;
    rc = move(d, k, 1, t->v, t->ac, t->dc, t->dir, t->pt, t->edge, 0, 0);
    a->hst = 1;
    if (rc) a->hst = 0, a->hcode = rc;
    return;
  }
  a->hrate = 100 * n / (n + 1);
  a->hst = 3;
  if (a->hmeth && n) rc = move(d, k, 0, a->hm[4], a->hm[5], a->hm[6], a->off, -1, 0, 0, 0);
  else if (!a->hmeth && a->sh[0]) rc = move(d, k, 0, a->sh[1], a->sh[2], a->sh[3], a->sh[6], -1, 0, 0, 1);
  if (rc) a->hst = 0, a->hcode = rc;
}

static void home_tick(Drive *d, int k)
{
  Axis *a = &d->ax[k];
  switch (a->hst) {
  case 1:
    if (moving(a)) break;
    if (!a->io_hit) { a->hst = 0; a->hcode = 1; break; }
    a->hst = 2; a->hdly = a->hmeth ? 0 : a->hs[a->hidx].delay;
    /* fall through */
  case 2:
    if (a->hdly-- > 0) break;
    a->hidx++;
    home_next(d, k);
    break;
  case 3:
    if (moving(a)) break;
    if (a->hmeth && a->hm[8]) {
      a->off = -(int)lround(a->m.p);
      a->hst = 4;
      if (move(d, k, 0, a->hm[4], a->hm[5], a->hm[6], a->hm[7], -1, 0, 0, 0)) a->hst = 0, a->hcode = 1;
      break;
    }
    a->off = (a->hmeth ? a->hm[7] : a->hpos) - (int)lround(a->m.p);
    home_done(a);
    break;
  case 4:
    if (!moving(a)) home_done(a);
    break;
  }
}

static void rep_next(Drive *d, int k, int i)
{
  Axis *a = &d->ax[k];
  for (int n = 0; n <= NREP; n++, i++) {
    if (i >= NREP) {
      i = 0;
      if (++a->rcyc >= a->rcount && a->rcount > 0) { a->rst = 0; return; }
    }
    Rep *r = &a->rep[i];
    if (!r->en) continue;
    a->ridx = i; a->rst = 1;
    if (move(d, k, 0, r->v, r->ac, r->dc, r->pos, -1, 0, 0, !r->abs)) a->rst = 0;
    return;
  }
  a->rst = 0;
}

static void rep_tick(Drive *d, int k)
{
  Axis *a = &d->ax[k];
  Rep *r = &a->rep[a->ridx];
  if (a->rst == 1 && !moving(a) && (!r->inpos || inpos(a))) { a->rst = 2; a->rdly = r->delay; }
  if (a->rst == 2 && a->rdly-- <= 0) rep_next(d, k, a->ridx + 1);
}

/* ---------------------------------------------------------------- the tick */

static void path_pos(Drive *d, double s, double *x, double *y)
{
  double f = d->path.len > 0 ? s / d->path.len : 1;
  if (!d->path.arc) { *x = d->path.x0 + (d->path.x1 - d->path.x0) * f; *y = d->path.y0 + (d->path.y1 - d->path.y0) * f; return; }
  double an = d->path.a0 + d->path.sw * f;
  *x = d->path.cx + d->path.r * cos(an); *y = d->path.cy + d->path.r * sin(an);
}

static float dm_val(Drive *d, int k, int t)
{
  Axis *a = &d->ax[k];
  double ang = a->act / ENC * 2 * M_PI * 50;
  Par *p;
  switch (t) {
  case 0: return lcmd(a);
  case 1: return a->m.v * 60 / ENC;
  case 2: return lact(a);
  case 3: return a->actv * 60 / ENC;
  case 4: return a->cur * cos(ang);
  case 5: return a->cur * sin(ang);
  default: p = par(d, a->dm_addr[t - 6], k, 0); return p ? p->f : 0;
  }
}

static void mon_sample(Drive *d, int i)
{
  Axis *a = &d->ax[d->mon.axis];
  float fc = a->acc, fa = a->aacc;
  switch (d->mon.type) {
  case 2: d->mon.c[i] = (int)lround(a->m.v); d->mon.a[i] = (int)lround(a->actv); break;
  case 3: memcpy(&d->mon.c[i], &fc, 4); memcpy(&d->mon.a[i], &fa, 4); break;
  default: d->mon.c[i] = lcmd(a); d->mon.a[i] = lact(a); break;
  }
  d->mon.s[i] = moving(a) | inpos(a) << 1;
}

static void set_par(Drive *d, int no, int k, float f) { Par *p = par(d, no, k, 1); p->f = f; p->i = (int)lroundf(f); }

/* AutoTuneDone: the motor is measured and the gains follow from it - current loop at 1 kHz
   (P = 2 pi 1 kHz L, I = R / L per ms), position loop at 2 Hz (I = P / 20) - into the Tuning
   parameters (Position PID Gain at 300, Current PID Gain at 400, 4 per property). */
static void tune_gains(Drive *d, int k)
{
  Axis *a = &d->ax[k];
  float pp = 2 * M_PI * 2, cp = 2 * M_PI * MOTOR_L;
  a->at_L = MOTOR_L; a->at_R = MOTOR_R;
  for (int i = 0; i < 4; i++) set_par(d, 300 + 4 * i, k, i < 2 ? pp : pp / 20);
  set_par(d, 400, k, cp);
  set_par(d, 404, k, MOTOR_R / MOTOR_L);
}

static void tick_axis(Drive *d, int k)
{
  Axis *a = &d->ax[k];
  double p0 = a->m.p, act0 = a->act;
  int in0 = a->in, rise, fall;

  if (!a->servo) { halt(d, k); a->m.p = a->act; }
  else if (!a->path) prof_step(&a->m, a->ovr / 100.0);
  if (a->sync && a->servo && !a->path) a->m.p += d->ax[a->syncax].dp;
  a->dp = a->m.p - p0;
  if (a->servo && a->swn < a->swp) {
    double lp = a->m.p + a->off;
    if (lp > a->swp && a->dp > 0) { a->m.p = a->swp - a->off; fault(d, k, A_POSSW, 4); }
    else if (lp < a->swn && a->dp < 0) { a->m.p = a->swn - a->off; fault(d, k, A_NEGSW, 8); }
  }
  a->act += (a->m.p - a->act) * 0.2;
  a->actv = (a->act - act0) / DT;
  a->acc = (a->m.v - a->lastv) / DT; a->lastv = a->m.v;
  a->aacc = (a->actv - a->lastav) / DT; a->lastav = a->actv;
  a->cur = a->servo ? fmin(5.0, 0.5 + fabs(a->acc) * 1e-6) : 0;
  a->temp += (30 + 4 * a->cur * a->cur - a->temp) * DT / 10;

  a->in = inputs(a);
  rise = a->in & ~in0; fall = in0 & ~a->in;
  if (floor(a->act / ENC) != floor(act0 / ENC)) rise |= 16, fall |= 16;
  if (a->servo && !a->io_hit) {
    if ((a->in & 4) && a->dp > 0 && a->io_pt != 2) fault(d, k, A_POSHW, 1);
    else if ((a->in & 1) && a->dp < 0 && a->io_pt != 0) fault(d, k, A_NEGHW, 2);
  }
  if (a->io_pt >= 0 && ((a->io_edge ? rise : fall) >> a->io_pt & 1)) {
    a->io_pt = -1; a->io_hit = 1;
    if (a->m.mode != M_IDLE) a->m.mode = M_STOP;
  }
  for (int j = 0; j < 2; j++)
    if (a->tp_on[j] && ((a->tp_edge[j] ? fall : rise) >> a->tp_src[j] & 1)) {
      int s = a->tp_src[j] == 4 ? 0 : 1;
      a->tp_last[j][s] = lact(a);
      if (!a->tp_got[j][s]) a->tp_first[j][s] = a->tp_last[j][s], a->tp_got[j][s] = 1;
    }
  if (a->trig_on) a->trig_cnt += abs((int)floor(a->m.p / TRIG) - (int)floor(p0 / TRIG));
  if (moving(a)) a->inms = a->stopms = 0;
  else {
    a->stopms++;
    a->inms = fabs(a->m.p - a->act) <= a->inrange ? a->inms + 1 : 0;
    if (a->intmo > 0 && a->servo && !a->alarm && !a->inms && a->stopms > a->intmo) fault(d, k, A_INPOS, 32);
  }
  home_tick(d, k);
  rep_tick(d, k);
  if (a->at_run && ++a->at_ms >= 200) {
    int s = a->at_state;
    a->at_ms = 0;
    a->at_state = !a->at_ok ? 200 : s == 4 ? (a->at_closed ? 17 : 100) : s == 17 ? 18 : s == 18 ? 100 : s + 1;
    if (a->at_state >= 100) a->at_run = 0;
    if (a->at_state == 100) tune_gains(d, k);
  }
  if (a->trk_n < TRK_N && a->trk_no >= 0) a->trk[a->trk_n++] = dm_val(d, k, 6 + a->trk_no);
}

static void tick(Drive *d)
{
  if (d->path.on) {
    Prof *m = &d->path.m;
    double x, y, done = prof_step(m, d->ax[0].ovr / 100.0);
    path_pos(d, m->p, &x, &y);
    d->ax[0].m.v = (x - d->ax[0].m.p) / DT; d->ax[0].m.p = x;
    d->ax[1].m.v = (y - d->ax[1].m.p) / DT; d->ax[1].m.p = y;
    if (done) halt(d, 0);
  }
  for (int k = 0; k < AXES; k++) tick_axis(d, k);
  if (d->mon.state == 1 && moving(&d->ax[d->mon.axis])) d->mon.state = 2, d->mon.cnt = 0;
  if (d->mon.state == 2 && ++d->mon.cnt >= d->mon.interval) {
    d->mon.cnt = 0;
    mon_sample(d, d->mon.n++);
    if (d->mon.n >= MON_N) d->mon.state = 0;
  }
  if (d->dm.state == 1) {
    int p = lcmd(&d->ax[d->dm.axis]);
    if (!d->dm.trig) d->dm.trig = d->dm.dir ? p >= d->dm.pos : p <= d->dm.pos;
    if (d->dm.trig) {
      d->dm.b0[d->dm.n] = dm_val(d, d->dm.axis, d->dm.t0);
      d->dm.b1[d->dm.n] = dm_val(d, d->dm.axis, d->dm.t1);
      if (++d->dm.n >= DM_N) d->dm.state = 2;
    }
  }
}

static void advance(Drive *d)
{
  double now = now_ms();
  if (now - d->t > 60000) d->t = now - 60000;
  while (d->t + 1 <= now) { d->t += 1; tick(d); }
}

static void drive_reset(Drive *d)
{
  for (int k = 0; k < AXES; k++) axis_init(&d->ax[k]);
  memset(&d->path, 0, sizeof d->path);
  memset(&d->mon, 0, sizeof d->mon);
  memset(&d->dm, 0, sizeof d->dm);
  memset(d->plc, 0, sizeof d->plc);
  d->osmode = 0;
}

/* ---------------------------------------------------------------- call framing */

static int enter(int net, Drive **dp)
{
  pthread_mutex_lock(&mx);
  cur = NULL;
  if (net < 0 || net >= NET) return E_ARG;
  Drive *d = drv[net];
  if (!d || !d->link) return E_LINK;
  cur = *dp = d;
  d->calls++;
  advance(d);
  return now_ms() < d->boot ? E_BOOT : OK;
}

static int leave(int rc)
{
  if (rc && cur) cur->lasterr = rc;
  pthread_mutex_unlock(&mx);
  return rc;
}

#define DRV(n) Drive *d; { int r_ = enter(n, &d); if (r_) return leave(r_); }
#define AXV(n, k) DRV(n); if ((k) < 0 || (k) >= AXES) return leave(E_ARG); Axis *a = &d->ax[k]; (void)a
#define SET(n, k, stmt) AXV(n, k); stmt; return leave(OK)

/* ---------------------------------------------------------------- connection */

static int link_up(int net, int kind, int i1, int i2, int i3, int port)
{
  if (net < 0 || net >= NET) return E_ARG;
  pthread_mutex_lock(&mx);
  Drive *d = drv[net];
  if (!d) {
    d = drv[net] = calloc(1, sizeof *d);
    d->net = net; d->tmo = 500; d->retry = 3; d->t = now_ms();
    d->ip[0] = 127; d->ip[3] = net;
    drive_reset(d);
    pulse_init(d);
  }
  advance(d);
  if (i1 >= 0) d->ip[0] = i1, d->ip[1] = i2, d->ip[2] = i3;
  d->link = d->lastlink = kind; d->port = port; d->links++;
  pthread_mutex_unlock(&mx);
  return OK;
}

static int link_down(int net)
{
  int rc = E_LINK;
  if (net < 0 || net >= NET) return E_ARG;
  pthread_mutex_lock(&mx);
  if (drv[net] && drv[net]->link) { advance(drv[net]); if (!--drv[net]->links) drv[net]->link = L_NONE; rc = OK; }
  pthread_mutex_unlock(&mx);
  return rc;
}

int eUniConnect(int net, int port) { return link_up(net, L_UDP, -1, 0, 0, port); }
int eUniConnectEx(int ip1, int ip2, int ip3, int ip4, int port) { return link_up(ip4, L_UDP, ip1, ip2, ip3, port); }
int eUniConnectToTcp(int net, int port) { return link_up(net, L_TCP, -1, 0, 0, port); }
int eUniConnectToTcpEx(int ip1, int ip2, int ip3, int ip4, int port) { return link_up(ip4, L_TCP, ip1, ip2, ip3, port); }
int eUniConnectToSerial(int port) { return link_up(SERIAL_ID, L_SERIAL, -1, 0, 0, port); }
int eUniConnectToUsb(void) { return link_up(USB_ID, L_USB, -1, 0, 0, 0); }
int eUniConnectToUsbEx(char *id) { return id ? link_up(USB_ID, L_USB, -1, 0, 0, 0) : E_ARG; }
int eUniDisconnectToUsb(void) { return link_down(USB_ID); }
int eUniDisconnectToUsbEx(char *id) { return id ? link_down(USB_ID) : E_ARG; }
int eUniDisconnect(int net) { return link_down(net); }

/* One simulated USB drive is attached.  The names are not written: Mono does not copy string
   arrays back, and the array lengths are not passed. */
int eUniGetUsbDevices(int *count, char **name, int ns, char **cls, int cs, char **loc, int ls, char **id, int is, char **path, int ps)
{
  *count = 1;
  return OK;
}

int eUniConnectToRuntime(int deviceid, char *proj, int pl, char *dev, int dl, char *extra, int el)
{
  int rc = dev ? link_up(deviceid, L_RT, -1, 0, 0, 0) : E_ARG;
  if (rc) return rc;
  pthread_mutex_lock(&mx);
  snprintf(drv[deviceid]->rtname, sizeof drv[deviceid]->rtname, "%.*s", dl, dev);
  pthread_mutex_unlock(&mx);
  return OK;
}

int eUniDisconnectToRuntime(char *dev, int dl)
{
  int net = -1;
  pthread_mutex_lock(&mx);
  for (int i = 0; i < NET && dev; i++)
    if (drv[i] && drv[i]->link && (int)strlen(drv[i]->rtname) == dl && !strncmp(drv[i]->rtname, dev, dl)) net = i;
  if (net >= 0) drv[net]->rtname[0] = 0;
  pthread_mutex_unlock(&mx);
  return net < 0 ? E_LINK : link_down(net);
}

int eUniReconnect(int net)
{
  int kind = L_NONE, port = 0;
  pthread_mutex_lock(&mx);
  if (net >= 0 && net < NET && drv[net]) kind = drv[net]->lastlink, port = drv[net]->port;
  pthread_mutex_unlock(&mx);
  return kind == L_NONE ? E_LINK : link_up(net, kind, -1, 0, 0, port);
}

int eUniIsConnected(int net, unsigned char *connected)
{
  if (net < 0 || net >= NET) return E_ARG;
  pthread_mutex_lock(&mx);
  *connected = drv[net] && drv[net]->link;
  pthread_mutex_unlock(&mx);
  return OK;
}

int eUniCheckConnection(int net) { DRV(net); return leave(OK); }

int eUniSetCommunicationConfig(int net, int time, int retryCount)
{
  DRV(net);
  if (time <= 0 || retryCount < 0) return leave(E_ARG);
  d->tmo = time; d->retry = retryCount;
  return leave(OK);
}

int eUniGetCommunicationConfig(int net, int *time, int *retryCount) { DRV(net); *time = d->tmo; *retryCount = d->retry; return leave(OK); }
int eUniGetSystemErrorCode(int net, int *error) { DRV(net); *error = d->lasterr; return leave(OK); }
int eUniGetLogInfo(int net, unsigned char *enable) { DRV(net); *enable = (unsigned char)d->log; return leave(OK); }
int eUniEnableLog(int net, unsigned char enable, char *logPath) { DRV(net); d->log = enable; return leave(OK); }
int eUniGetApiVersion(int *version) { *version = API_VER; return OK; }
int eUniGetOsVersion(int net, int *v) { DRV(net); memcpy(v, os_ver, sizeof os_ver); return leave(OK); }
int eUniReadOsVersion(int net, int *v) { DRV(net); *v = net == SERIAL_ID ? PULSE_VER : os_ver[0]; return leave(OK); }
/* The drives listed in the environment variable SIMDRIVE_ABS (network IDs) are the ABS variant. */
static int product_of(int net)
{
  const char *s = getenv("SIMDRIVE_ABS");
  char *e;
  for (; s && *s; s = *e ? e + 1 : e) {
    long id = strtol(s, &e, 10);
    if (e == s) break;
    if (id == net) return PRODUCT_ABS;
  }
  return PRODUCT;
}
int eUniReadProductNumber(int net, int *productNo) { DRV(net); *productNo = product_of(net); return leave(OK); }
int eUniGetDeviceType(int net, int *type) { DRV(net); type[0] = DEV_TYPE; type[1] = product_of(net); return leave(OK); }
int eUniGetAxisCount(int net, int *count) { DRV(net); *count = AXES; return leave(OK); }

/* ---------------------------------------------------------------- parameters */

int eUniWriteParameter(int net, int paramNo, int axisNo, int dataType, int data, float fdata)
{
  DRV(net);
  Par *p = par(d, paramNo, axisNo, 1);
  p->i = dataType == 2 ? (int)lroundf(fdata) : data;
  p->f = dataType == 2 ? fdata : (float)data;
  return leave(OK);
}

int eUniReadParameter(int net, int paramNo, int axisNo, int dataType, int *data, float *fdata)
{
  DRV(net);
  Par *p = par(d, paramNo, axisNo, 0);
  *data = p ? p->i : 0;
  *fdata = p ? p->f : 0;
  return leave(OK);
}

/* ---------------------------------------------------------------- status reads */

static int req(int net, int k) { AXV(net, k); return leave(OK); }
int eUniRequestErrorCode(int net, int k) { return req(net, k); }
int eUniRequestDriveStatus(int net, int k) { return req(net, k); }
int eUniRequestMotionStatus(int net, int k) { return req(net, k); }
int eUniRequestMotionAlarm(int net, int k) { return req(net, k); }
int eUniRequestConfiguration(int net, int k) { return req(net, k); }
int eUniRequestSyncAxis(int net, int k) { return req(net, k); }
int eUniRequestHomingResult(int net, int k) { return req(net, k); }
int eUniRequestTouchProbePosition(int net, int k) { return req(net, k); }
int eUniRequestTriggerOn(int net, int k) { return req(net, k); }
int eUniRequestTriggerCount(int net, int k) { return req(net, k); }

int eUniGetErrorCode(int net, int k, int *error) { AXV(net, k); *error = a->alarm; return leave(OK); }
int eUniGetDriveAlarm(int net, int k, int *alarm) { AXV(net, k); *alarm = a->alarm; return leave(OK); }

int eUniGetDriveStatus(int net, int k, int *status, float *f)
{
  AXV(net, k);
  status[0] = (int)lround(a->m.p); status[1] = (int)lround(a->act); status[2] = status_word(d, k);
  f[0] = a->m.v * 60 / ENC; f[1] = a->actv * 60 / ENC; f[2] = a->cur; f[3] = 48 - 0.5 * a->cur;
  f[4] = a->temp; f[5] = 40 + (a->temp - 30) / 2; f[6] = a->at_L; f[7] = a->at_R; f[8] = 100 * a->cur / 2.0;
  return leave(OK);
}

int eUniGetMotionStatus(int net, int k, int *s)
{
  AXV(net, k);
  s[0] = moving(a); s[1] = a->m.mode == M_POS || a->m.mode == M_VEL || a->path; s[2] = inpos(a);
  s[3] = !busy(a); s[4] = a->mbits; s[5] = (int)lround(a->m.v); s[6] = (int)lround(a->actv);
  s[7] = a->in; s[8] = a->out; s[9] = a->ovr;
  return leave(OK);
}

int eUniGetMotionAlarm(int net, int k, int *alarm) { AXV(net, k); *alarm = a->mbits; return leave(OK); }
/* Done once the profile has ended and the actual position has caught up with the command. */
int eUniGetMotionDone(int net, int k, int *done) { AXV(net, k); *done = !busy(a) && lact(a) == lcmd(a); return leave(OK); }
int eUniGetConfiguration(int net, int k, int *c) { AXV(net, k); c[0] = config(d, k); c[1] = 0; return leave(OK); }
int eUniGetCommandRpm(int net, int k, float *v) { AXV(net, k); *v = a->m.v * 60 / ENC; return leave(OK); }
int eUniGetMotorRpm(int net, int k, float *v) { AXV(net, k); *v = a->actv * 60 / ENC; return leave(OK); }
int eUniGetMotorCurrent(int net, int k, float *v) { AXV(net, k); *v = a->cur; return leave(OK); }
int eUniGetDcLinkVoltage(int net, int k, float *v) { AXV(net, k); *v = 48 - 0.5 * a->cur; return leave(OK); }
int eUniGetDeviceTemperature(int net, int k, float *v) { AXV(net, k); *v = a->temp; return leave(OK); }
int eUniGetCpuTemperature(int net, int k, float *v) { AXV(net, k); *v = 40 + (a->temp - 30) / 2; return leave(OK); }

int eUniGetSignalStatus(int net, int k, int *limitN, int *limitP, int *home, int *alarm, int *rdy, int *on)
{
  AXV(net, k);
  *limitN = a->in & 1; *limitP = a->in >> 2 & 1; *home = a->in >> 1 & 1;
  *alarm = a->alarm != 0; *rdy = ready(d, k); *on = a->servo;
  return leave(OK);
}

int eUniGetAllPulse(int net, int *c, int *act, int *e)
{
  DRV(net);
  for (int k = 0; k < AXES; k++) {
    c[k] = (int)lround(d->ax[k].m.p); act[k] = (int)lround(d->ax[k].act); e[k] = c[k] - act[k];
  }
  return leave(OK);
}

int eUniGetAllPositionEx(int net, int *c, int *act, int *e)
{
  DRV(net);
  for (int k = 0; k < AXES; k++) {
    c[k] = lcmd(&d->ax[k]); act[k] = lact(&d->ax[k]);
    if (e) e[k] = c[k] - act[k];
  }
  return leave(OK);
}

int eUniGetAllPosition(int net, int *c, int *act) { return eUniGetAllPositionEx(net, c, act, NULL); }

int eUniSetCommandPosition(int net, int k, int p) { SET(net, k, a->off = p - (int)lround(a->m.p)); }
int eUniSetActualPosition(int net, int k, int p) { SET(net, k, a->off = p - (int)lround(a->act)); }
int eUniSetHomePosition(int net, int k, int p) { SET(net, k, (a->off = p - (int)lround(a->m.p), a->home_off = p)); }
int eUniGetCommandPosition(int net, int k, int *p) { AXV(net, k); *p = lcmd(a); return leave(OK); }
int eUniGetActualPosition(int net, int k, int *p) { AXV(net, k); *p = lact(a); return leave(OK); }

/* ---------------------------------------------------------------- drive commands */

int eUniSetServoOn(int net, int k, int enable)
{
  AXV(net, k);
  if (enable && !ready(d, k)) return leave(E_READY);
  if (!enable) { a->hst = a->rst = 0; halt(d, k); }
  a->servo = enable != 0;
  a->m.p = a->act;
  return leave(OK);
}

int eUniGetServoOn(int net, int k, int *enable) { AXV(net, k); *enable = a->servo; return leave(OK); }
int eUniReset(int net, int k) { SET(net, k, (halt(d, k), a->alarm = a->mbits = a->hst = a->rst = 0)); }
int eUniSlowStop(int net, int k, int decelTime) { SET(net, k, stop(d, k, decelTime)); }
int eUniEmergencyStop(int net, int k) { SET(net, k, (stop(d, k, 0), fault(d, k, A_SAFETY, 128))); }

int eUniMultiturnClear(int net, int k)
{
  AXV(net, k);
  if (busy(a)) return leave(E_READY);
  double p = fmod(a->m.p, ENC);
  a->act -= a->m.p - p; a->m.p = p;
  return leave(OK);
}

int eUniOverrideVelocity(int net, int k, int r) { AXV(net, k); if (r < 0) return leave(E_ARG); a->ovr = r; return leave(OK); }

int eUniSetSyncAxis(int net, int k, int enable, int syncAxisNo)
{
  AXV(net, k);
  if (enable && (syncAxisNo < 0 || syncAxisNo >= AXES || syncAxisNo == k)) return leave(E_ARG);
  a->sync = enable != 0; a->syncax = syncAxisNo;
  return leave(OK);
}

int eUniGetSyncAxis(int net, int k, int *enable, int *syncAxisNo) { AXV(net, k); *enable = a->sync; *syncAxisNo = a->syncax; return leave(OK); }

/* User moves replace any motion, homing or repeat running on the axis. */
static int umove(int net, int k, int vmode, int v, int ac, int dc, int target, int pt, int edge, int pre, int rel)
{
  AXV(net, k);
  if (pt < -1 || pt > 4) return leave(E_ARG);
  int rc = move(d, k, vmode, v, ac, dc, target, pt, edge, pre, rel);
  if (!rc) a->hst = a->rst = 0;
  return leave(rc);
}

int eUniMove(int net, int k, int type, int v, int ac, int dc, int ja, int jd, int target, int pt, int edge, int pre, int mode)
{
  if (type < 0 || type > 5) return E_ARG;
  int io = type == 2 || type == 3 || type == 5;
  return umove(net, k, type >= 4, v, ac, dc, target, io ? pt : -1, edge, pre, mode != 0);
}

int eUniMoveTrapezoidal(int net, int k, int v, int ac, int dc, int ja, int jd, int pos, int mode)
{ return umove(net, k, 0, v, ac, dc, pos, -1, 0, 0, mode != 0); }
int eUniMoveSCurve(int net, int k, int v, int ac, int dc, int ja, int jd, int pos, int mode)
{ return umove(net, k, 0, v, ac, dc, pos, -1, 0, 0, mode != 0); }
int eUniMoveTrapezoidalIo(int net, int k, int v, int ac, int dc, int ja, int jd, int pos, int pt, int edge, int pre, int mode)
{ return pt < 0 ? E_ARG : umove(net, k, 0, v, ac, dc, pos, pt, edge, pre, mode != 0); }
int eUniMoveSCurveIo(int net, int k, int v, int ac, int dc, int ja, int jd, int pos, int pt, int edge, int pre, int mode)
{ return pt < 0 ? E_ARG : umove(net, k, 0, v, ac, dc, pos, pt, edge, pre, mode != 0); }
int eUniMoveVelocity(int net, int k, int v, int ac, int dc, int ja, int jd, int dir)
{ return umove(net, k, 1, v, ac, dc, dir, -1, 0, 0, 0); }
int eUniMoveVelocityIo(int net, int k, int v, int ac, int dc, int ja, int jd, int dir, int pt, int edge, int pre)
{ return pt < 0 ? E_ARG : umove(net, k, 1, v, ac, dc, dir, pt, edge, pre, 0); }
int eUniOverridePosition(int net, int k, int relative, int profile, int v, int ac, int dc, int ja, int jd, int pos)
{ return umove(net, k, 0, v, ac, dc, pos, -1, 0, 0, relative != 0); }

/* Two-axis paths: axis 0 is X, axis 1 is Y.  Center/target coordinates are logical positions
   (mode 0) or relative to the current command positions (mode 1). */
static int path_start(Drive *d, int v, int ac, int dc, int arc, double x1, double y1, double cx, double cy, double sw)
{
  int rc = can_move(d, 0);
  if (rc || (rc = can_move(d, 1))) return rc;
  if (v <= 0) return E_ARG;
  halt(d, 0); halt(d, 1);
  d->path.x0 = d->ax[0].m.p; d->path.y0 = d->ax[1].m.p;
  d->path.x1 = x1; d->path.y1 = y1; d->path.cx = cx; d->path.cy = cy; d->path.arc = arc; d->path.sw = sw;
  d->path.r = hypot(d->path.x0 - cx, d->path.y0 - cy);
  d->path.a0 = atan2(d->path.y0 - cy, d->path.x0 - cx);
  d->path.len = arc ? d->path.r * fabs(sw) : hypot(x1 - d->path.x0, y1 - d->path.y0);
  if (arc && d->path.r < 1) return E_RADIUS;
  if (d->path.len < 1) return E_TARGET;
  Prof *m = &d->path.m;
  m->mode = M_POS; m->p = 0; m->v = 0; m->tgt = d->path.len; m->vmax = v; m->acc = rate(v, ac); m->dec = rate(v, dc);
  d->path.on = 1;
  for (int k = 0; k < AXES; k++) d->ax[k].path = 1, d->ax[k].hst = d->ax[k].rst = 0, d->ax[k].inms = 0;
  return OK;
}

#define PX(x, mode) ((mode) ? d->ax[0].m.p + (x) : (x) - d->ax[0].off)
#define PY(y, mode) ((mode) ? d->ax[1].m.p + (y) : (y) - d->ax[1].off)

int eUniMoveLine(int net, int v, int ac, int dc, int ja, int jd, int x, int y, int mode)
{
  DRV(net);
  return leave(path_start(d, v, ac, dc, 0, PX(x, mode), PY(y, mode), 0, 0, 0));
}

int eUniMoveArcRadius(int net, int v, int ac, int dc, int ja, int jd, int x, int y, int cwCcw, int radius, int mode)
{
  DRV(net);
  double x0 = d->ax[0].m.p, y0 = d->ax[1].m.p, x1 = PX(x, mode), y1 = PY(y, mode);
  double dx = x1 - x0, dy = y1 - y0, c = hypot(dx, dy), s = cwCcw ? 1 : -1;
  if (c < 1) return leave(E_TARGET);
  if (radius <= 0 || 2.0 * radius < c) return leave(E_RADIUS);
  double h = sqrt((double)radius * radius - c * c / 4), cx = x0 + dx / 2 + s * h * dy / c, cy = y0 + dy / 2 - s * h * dx / c;
  double sw = atan2(y1 - cy, x1 - cx) - atan2(y0 - cy, x0 - cx);
  if (cwCcw && sw > 0) sw -= 2 * M_PI;
  if (!cwCcw && sw < 0) sw += 2 * M_PI;
  return leave(path_start(d, v, ac, dc, 1, x1, y1, cx, cy, sw));
}

int eUniMoveArcAngle(int net, int v, int ac, int dc, int ja, int jd, int cx, int cy, int angle, int mode)
{
  DRV(net);
  return leave(path_start(d, v, ac, dc, 1, 0, 0, PX(cx, mode), PY(cy, mode), angle * M_PI / 180));
}

int eUniMoveCircleAngle(int net, int v, int ac, int dc, int ja, int jd, int cwCcw, int cx, int cy, int rotateCount, int angle, int mode)
{
  DRV(net);
  double sw = (rotateCount * 360.0 + angle) * M_PI / 180 * (cwCcw ? -1 : 1);
  return leave(path_start(d, v, ac, dc, 1, 0, 0, PX(cx, mode), PY(cy, mode), sw));
}

/* Velocity for a third axis that covers position while the circle (center relative to the
   current point) of rotateCount turns plus angle degrees runs at velocity. */
int eUniGetSyncVelocityFromCircleAngle(int net, int cx, int cy, int rotateCount, int angle, int velocity, int position, int *syncVelocity)
{
  DRV(net);
  double len = hypot(cx, cy) * fabs(rotateCount * 360.0 + angle) * M_PI / 180;
  if (len < 1) return leave(E_TARGET);
  *syncVelocity = (int)lround(velocity * fabs((double)position) / len);
  return leave(OK);
}

/* ---------------------------------------------------------------- homing */

int eUniAddHomingStep(int net, int k, int stepNo, int v, int ac, int dc, int ja, int jd, int dir, int pt, int edge, int pre, int delay)
{
  AXV(net, k);
  if (stepNo < 0 || stepNo > a->nst || a->nst >= NSTEP) return leave(E_STEP);
  if (v <= 0 || pt < 0 || pt > 4) return leave(E_ARG);
  memmove(&a->hs[stepNo + 1], &a->hs[stepNo], (a->nst - stepNo) * sizeof(Step));
  a->hs[stepNo] = (Step){ v, ac, dc, ja, jd, dir, pt, edge, pre, delay };
  a->nst++;
  return leave(OK);
}

int eUniRemoveHomingStep(int net, int k, int stepNo)
{
  AXV(net, k);
  if (stepNo < 0 || stepNo >= a->nst) return leave(E_STEP);
  memmove(&a->hs[stepNo], &a->hs[stepNo + 1], (a->nst - stepNo - 1) * sizeof(Step));
  a->nst--;
  return leave(OK);
}

int eUniRemoveAllHomingStep(int net, int k) { SET(net, k, a->nst = 0); }

int eUniGetHomingStep(int net, int k, int stepNo, int *v, int *ac, int *dc, int *ja, int *jd, int *dir, int *pt, int *edge, int *pre, int *delay)
{
  AXV(net, k);
  if (stepNo < 0 || stepNo >= a->nst) return leave(E_STEP);
  Step *s = &a->hs[stepNo];
  *v = s->v; *ac = s->ac; *dc = s->dc; *ja = s->ja; *jd = s->jd; *dir = s->dir; *pt = s->pt; *edge = s->edge; *pre = s->pre; *delay = s->delay;
  return leave(OK);
}

int eUniGetHomingStepCount(int net, int k, int *count) { AXV(net, k); *count = a->nst; return leave(OK); }

int eUniSetHomingShift(int net, int k, int use, int v, int ac, int dc, int ja, int jd, int pos)
{
  AXV(net, k);
  if (use && v <= 0) return leave(E_ARG);
  int s[7] = { use != 0, v, ac, dc, ja, jd, pos };
  memcpy(a->sh, s, sizeof s);
  return leave(OK);
}

int eUniGetHomingShift(int net, int k, int *use, int *v, int *ac, int *dc, int *ja, int *jd, int *pos)
{
  AXV(net, k);
  *use = a->sh[0]; *v = a->sh[1]; *ac = a->sh[2]; *dc = a->sh[3]; *ja = a->sh[4]; *jd = a->sh[5]; *pos = a->sh[6];
  return leave(OK);
}

static int home_start(Drive *d, int k, int meth)
{
  Axis *a = &d->ax[k];
  int rc = can_move(d, k);
  if (rc) return rc;
  if (!meth && !a->nst) return E_STEP;
  halt(d, k);
  a->hmeth = meth; a->hidx = 0; a->hcode = 0; a->hdone = 0; a->rst = 0;
  home_next(d, k);
  return a->hcode;
}

int eUniStartHoming(int net, int k, int homePosition) { AXV(net, k); a->hpos = homePosition; return leave(home_start(d, k, 0)); }

/* Methods 1..34: search the home switch toward it at the switch velocity, then approach its edge
   (encoder 0) at the homing velocity; 35 and 37 home at the current position.  The home position
   becomes offsetPosition, or 0 followed by a move to offsetPosition with useMoveOffset/useDelta. */
int eUniStartHomingMethodEx(int net, int k, int methodNo, int swv, int swa, int swd, int hv, int ha, int hd, int offsetPosition, int useMoveOffset, int useDeltaPosition)
{
  AXV(net, k);
  if (methodNo < 1 || methodNo > 37 || methodNo == 36 || swv <= 0 || hv <= 0) return leave(E_ARG);
  int hm[9] = { methodNo, swv, swa, swd, hv, ha, hd, offsetPosition, useMoveOffset || useDeltaPosition };
  memcpy(a->hm, hm, sizeof hm);
  a->mst = (Step){ swv, swa, swd, 0, 0, a->act < 0, 1, 0, 1, 0 };
  return leave(home_start(d, k, 1));
}

int eUniStartHomingMethod(int net, int k, int methodNo, int swv, int swa, int swd, int hv, int ha, int hd, int offsetPosition, int useMoveOffset)
{ return eUniStartHomingMethodEx(net, k, methodNo, swv, swa, swd, hv, ha, hd, offsetPosition, useMoveOffset, 0); }

int eUniStopHoming(int net, int k)
{
  AXV(net, k);
  if (a->hst) stop(d, k, a->hmeth ? a->hm[3] : a->hs[a->hidx < a->nst ? a->hidx : 0].dc);
  return leave(OK);
}

int eUniIsHoming(int net, int k, int *isHoming, int *isStep, int *isOffset)
{
  AXV(net, k);
  *isHoming = a->hst != 0; *isStep = a->hst == 1 || a->hst == 2; *isOffset = a->hst >= 3;
  return leave(OK);
}

int eUniGetHomingResultEx(int net, int k, int *stepNo, int *r, int *statusCode, int *status)
{
  AXV(net, k);
  *stepNo = a->hidx; *r = a->hrate; *statusCode = a->hcode;
  if (status) *status = (a->hst != 0) | (a->hst == 1 || a->hst == 2) << 3 | (a->hst >= 3) << 6;
  return leave(OK);
}

int eUniGetHomingResult(int net, int k, int *stepNo, int *r, int *statusCode) { return eUniGetHomingResultEx(net, k, stepNo, r, statusCode, NULL); }

/* ---------------------------------------------------------------- in-position, limits, I/O */

int eUniSetInpositionPulseRange(int net, int k, int p) { AXV(net, k); if (p < 0) return leave(E_ARG); a->inrange = p; return leave(OK); }
int eUniGetInpositionPulseRange(int net, int k, int *p) { AXV(net, k); *p = a->inrange; return leave(OK); }
int eUniSetInpositionDuration(int net, int k, int t) { AXV(net, k); if (t < 0) return leave(E_ARG); a->indur = t; return leave(OK); }
int eUniGetInpositionDuration(int net, int k, int *t) { AXV(net, k); *t = a->indur; return leave(OK); }
int eUniSetInpositionTimeout(int net, int k, int t) { AXV(net, k); if (t < 0) return leave(E_ARG); a->intmo = t; return leave(OK); }
int eUniGetInpositionTimeout(int net, int k, int *t) { AXV(net, k); *t = a->intmo; return leave(OK); }
int eUniSetSoftwarePositionLimit(int net, int k, int n, int p) { SET(net, k, (a->swn = n, a->swp = p)); }
int eUniGetSoftwarePositionLimit(int net, int k, int *n, int *p) { AXV(net, k); *n = a->swn; *p = a->swp; return leave(OK); }

int eUniStartTouchProbe(int net, int k, int probe, int input, int edge)
{
  AXV(net, k);
  if (input == 0xFF) input = 4; /* the program's code for the motor index (Z phase) */
  if (probe < 0 || probe > 1 || input < 0 || input > 4) return leave(E_ARG);
  a->tp_on[probe] = 1; a->tp_src[probe] = input; a->tp_edge[probe] = edge != 0;
  memset(a->tp_got[probe], 0, sizeof a->tp_got[probe]);
  return leave(OK);
}

int eUniStopTouchProbe(int net, int k, int probe)
{
  AXV(net, k);
  if (probe < 0 || probe > 1) return leave(E_ARG);
  a->tp_on[probe] = 0;
  return leave(OK);
}

int eUniGetTouchProbePosition(int net, int k, int probe, int *position, int *firstPosition)
{
  AXV(net, k);
  if (probe < 0 || probe > 1) return leave(E_ARG);
  memcpy(position, a->tp_last[probe], 2 * sizeof(int));
  memcpy(firstPosition, a->tp_first[probe], 2 * sizeof(int));
  return leave(OK);
}

int eUniSetOutput(int net, int k, int outputNo, int onOff)
{
  AXV(net, k);
  if (outputNo < 0 || outputNo > 15) return leave(E_ARG);
  a->out = onOff ? a->out | 1 << outputNo : a->out & ~(1 << outputNo);
  return leave(OK);
}

int eUniGetIo(int net, int k, int *input, int *output)
{
  AXV(net, k);
  for (int i = 0; i < 32; i++) input[i] = a->in >> i & 1, output[i] = a->out >> i & 1;
  return leave(OK);
}

int eUniGetStoIo(int net, int k, int *input, int *output, int *active)
{
  AXV(net, k);
  int safe = a->alarm == A_SAFETY;
  *input = safe ? 0 : 3; *output = !safe; *active = safe;
  return leave(OK);
}

int eUniSetTriggerOn(int net, int k, int enable) { SET(net, k, a->trig_on = enable != 0); }
int eUniGetTriggerOn(int net, int k, int *enable) { AXV(net, k); *enable = a->trig_on; return leave(OK); }
int eUniGetTriggerCount(int net, int k, int *count) { AXV(net, k); *count = a->trig_cnt; return leave(OK); }
int eUniResetTrigger(int net, int k) { SET(net, k, a->trig_cnt = 0); }
int eUniSetLoopback(int net, int k, int enable) { SET(net, k, a->loop = enable != 0); }
int eUniGetLoopback(int net, int k, int *enable) { AXV(net, k); *enable = a->loop; return leave(OK); }

/* ---------------------------------------------------------------- motion monitoring */

/* Armed by StartMonitoring; records a sample every interval ms from the moment the axis starts
   moving until MON_N samples are held.  Type 0 positions, 2 velocities, 3 accelerations (float
   bits); the status word is moving | in-position << 1. */
int eUniStartMonitoring(int net, int k, int interval, int type)
{
  AXV(net, k);
  if (interval <= 0) return leave(E_ARG);
  d->mon.axis = k; d->mon.interval = interval; d->mon.type = type; d->mon.state = 1; d->mon.n = 0;
  return leave(OK);
}

int eUniStopMonitoring(int net, int k) { SET(net, k, d->mon.state = 0); }

int eUniGetMonitoringInfo(int net, int *axisNo, int *command, int *interval, int *dataIndex)
{
  DRV(net);
  *axisNo = d->mon.axis; *command = d->mon.state; *interval = d->mon.interval; *dataIndex = d->mon.n;
  return leave(OK);
}

int eUniGetMonitoringData(int net, int dataIndex, int dataCount, int *c, int *act, int *status)
{
  DRV(net);
  if (dataIndex < 0 || dataCount < 0 || dataIndex + dataCount > MON_N) return leave(E_ARG);
  for (int i = 0; i < dataCount; i++) {
    int j = dataIndex + i;
    if (j >= d->mon.n) mon_sample(d, j);
    c[i] = d->mon.c[j]; act[i] = d->mon.a[j]; status[i] = d->mon.s[j];
  }
  return leave(OK);
}

/* ---------------------------------------------------------------- repeat */

int eUniSetRepeatPosition(int net, int k, int idx, int en, int abs, int inposition, int prof, int pos, int v, int ac, int dc, int ja, int jd, int delay)
{
  AXV(net, k);
  if (idx < 0 || idx >= NREP || (en && v <= 0)) return leave(E_ARG);
  a->rep[idx] = (Rep){ en != 0, abs != 0, inposition != 0, prof, pos, v, ac, dc, ja, jd, delay };
  return leave(OK);
}

int eUniGetRepeatPosition(int net, int k, int idx, int *en, int *abs, int *inposition, int *prof, int *pos, int *v, int *ac, int *dc, int *ja, int *jd, int *delay)
{
  AXV(net, k);
  if (idx < 0 || idx >= NREP) return leave(E_ARG);
  Rep *r = &a->rep[idx];
  *en = r->en; *abs = r->abs; *inposition = r->inpos; *prof = r->prof; *pos = r->pos; *v = r->v;
  *ac = r->ac; *dc = r->dc; *ja = r->ja; *jd = r->jd; *delay = r->delay;
  return leave(OK);
}

/* Runs the enabled entries in order, count cycles (0: until stopped). */
int eUniStartRepeat(int net, int k, int count)
{
  AXV(net, k);
  int rc = can_move(d, k), any = 0;
  for (int i = 0; i < NREP; i++) any |= a->rep[i].en;
  if (!rc && !any) rc = E_ARG;
  if (rc) return leave(rc);
  a->hst = 0; a->rcount = count; a->rcyc = 0;
  rep_next(d, k, 0);
  return leave(OK);
}

int eUniStopRepeat(int net, int k) { AXV(net, k); if (a->rst) stop(d, k, a->rep[a->ridx].dc); return leave(OK); }
int eUniGetRepeatStatus(int net, int k, int *repeating, int *index) { AXV(net, k); *repeating = a->rst != 0; *index = a->rcyc; return leave(OK); }

/* ---------------------------------------------------------------- drive monitoring, tracking */

int eUniSetMonitoringDriveAxisNumber(int net, int k) { SET(net, k, d->dm.axis = k); }
int eUniGetMonitoringDriveAxisNumber(int net, int *k) { DRV(net); *k = d->dm.axis; return leave(OK); }

int eUniSetMonitoringDriveType(int net, int t0, int t1)
{
  DRV(net);
  if (t0 < 0 || t0 > 7 || t1 < 0 || t1 > 7) return leave(E_ARG);
  d->dm.t0 = t0; d->dm.t1 = t1;
  return leave(OK);
}

int eUniGetMonitoringDriveType(int net, int *t0, int *t1) { DRV(net); *t0 = d->dm.t0; *t1 = d->dm.t1; return leave(OK); }

/* command 0 arms a capture of DM_N samples (one per ms) that starts when the command position of
   the monitored axis reaches position (direction 1: from below, 0: from above); command 2 stops
   and clears it.  The condition read back is the capture state: 0 idle, 1 running, 2 done. */
int eUniSetMonitoringDriveCondition(int net, int command, int position, int direction)
{
  DRV(net);
  if (command != 0 && command != 2) return leave(E_ARG);
  d->dm.state = command == 0; d->dm.pos = position; d->dm.dir = direction != 0;
  d->dm.trig = 0; d->dm.n = 0; d->dm.rd = 0;
  return leave(OK);
}

int eUniGetMonitoringDriveCondition(int net, int *command, int *position, int *direction)
{
  DRV(net);
  *command = d->dm.state; *position = d->dm.pos; *direction = d->dm.dir;
  return leave(OK);
}

int eUniSetMonitoringDriveAddress(int net, int k, int index, int address)
{
  AXV(net, k);
  if (index < 0 || index > 1) return leave(E_ARG);
  a->dm_addr[index] = address;
  return leave(OK);
}

/* Hands out the captured samples in order: requestCount / 2 samples of each channel per call,
   receivedCount = 2 * samples; isContinuous stays 1 until every sample has been read. */
int eUniGetMonitoringDriveData(int net, int requestCount, int *receivedCount, int *data0, int *data1, float *f0, float *f1, int *isContinuous)
{
  DRV(net);
  int n = d->dm.n - d->dm.rd;
  if (n > requestCount / 2) n = requestCount / 2;
  for (int i = 0; i < n; i++, d->dm.rd++) {
    f0[i] = d->dm.b0[d->dm.rd]; f1[i] = d->dm.b1[d->dm.rd];
    data0[i] = (int)lroundf(f0[i]); data1[i] = (int)lroundf(f1[i]);
  }
  *receivedCount = 2 * n;
  *isContinuous = d->dm.rd < DM_N && d->dm.state != 0;
  return leave(OK);
}

/* Records TRK_N samples (one per ms) of tracking data dataNo (0/1: the parameter at the address
   set with SetMonitoringDriveAddress). */
int eUniStoreDriveTrackingData(int net, int k, int dataNo)
{
  AXV(net, k);
  if (dataNo < 0 || dataNo > 1) return leave(E_ARG);
  a->trk_no = dataNo; a->trk_n = 0;
  return leave(OK);
}

int eUniGetDriveTrackingData(int net, int k, int dataIndex, int requestCount, int *receivedCount, float *data)
{
  AXV(net, k);
  if (dataIndex < 0 || requestCount < 0) return leave(E_ARG);
  int n = a->trk_n - dataIndex;
  n = n < 0 ? 0 : n > requestCount ? requestCount : n;
  memcpy(data, a->trk + dataIndex, n * sizeof(float));
  *receivedCount = n;
  return leave(OK);
}

/* ---------------------------------------------------------------- auto-tune */

/* modeOfOperation 1 runs the open-loop states only, any other value adds the closed-loop ones;
   each state takes 200 ms.  Missing motor data ends in AutoTuneFail; AutoTuneDone leaves the
   measured inductance and resistance in the drive status. */
int eUniStartAutoTuneMode(int net, int k, int mode, int poles, int encoder, float ratedCurrent, float inductance, float resistance)
{
  AXV(net, k);
  if (a->servo || a->at_run) return leave(E_READY);
  a->at_run = 1; a->at_state = 0; a->at_ms = 0; a->at_closed = mode != 1;
  a->at_ok = poles > 0 && ratedCurrent > 0 && inductance > 0 && resistance > 0 && (mode == 1 || encoder > 0);
  return leave(OK);
}

int eUniGetAutoTuneState(int net, int k, int *state) { AXV(net, k); *state = a->at_state; return leave(OK); }

/* ---------------------------------------------------------------- memory, PLC points, flash */

/* System memory is a live view: CPU1 words 16 * axis + (encoder command, encoder actual, command
   velocity, actual velocity, servo, drive status, current mA, DC link mV, temperature 0.1 C); CPU2
   words 16 * axis + (command, actual, target, profile mode, motion status, alarm, homing state,
   repeat cycles, override rate, inputs, outputs); CM words (network ID, link, IP 1..4, port,
   timeout, retry count, calls served, last error, OS mode). */
static int sysmem(Drive *d, int cpu, int addr)
{
  if (cpu == 2) {
    int v[] = { d->net, d->link, d->ip[0], d->ip[1], d->ip[2], d->ip[3], d->port, d->tmo, d->retry, d->calls, d->lasterr, d->osmode };
    return addr < 12 ? v[addr] : 0;
  }
  int k = addr / 16, i = addr % 16;
  if (k >= AXES) return 0;
  Axis *a = &d->ax[k];
  if (cpu == 0) {
    int v[] = { (int)lround(a->m.p), (int)lround(a->act), (int)lround(a->m.v), (int)lround(a->actv), a->servo,
                status_word(d, k), (int)(a->cur * 1000), (int)((48 - 0.5 * a->cur) * 1000), (int)(a->temp * 10) };
    return i < 9 ? v[i] : 0;
  }
  int v[] = { lcmd(a), lact(a), (int)lround(a->m.tgt) + a->off, a->m.mode, moving(a) | inpos(a) << 1, a->alarm,
              a->hst, a->rcyc, a->ovr, a->in, a->out };
  return i < 11 ? v[i] : 0;
}

static int memread(int net, int cpu, int address, int count, int *data)
{
  DRV(net);
  if (address < 0 || count < 0) return leave(E_ARG);
  for (int i = 0; i < count; i++) data[i] = sysmem(d, cpu, address + i);
  return leave(OK);
}

static int memreq(int net, int address, int count, int max) { DRV(net); return leave(address < 0 || count < 0 || address + count > max ? E_ARG : OK); }

int eUniGetSystemMemoryCpu1(int net, int address, int count, int *data) { return memread(net, 0, address, count, data); }
int eUniGetSystemMemoryCpu2(int net, int address, int count, int *data) { return memread(net, 1, address, count, data); }
int eUniGetSystemMemoryCm(int net, int address, int count, int *data) { return memread(net, 2, address, count, data); }
int eUniRequestSystemMemoryCpu1(int net, int address, int count) { return memreq(net, address, count, 0x10000); }
int eUniRequestSystemMemoryCpu2(int net, int address, int count) { return memreq(net, address, count, 0x10000); }
int eUniRequestSystemMemoryCm(int net, int address, int count) { return memreq(net, address, count, 0x10000); }
int eUniRequestPlcPoints(int net, int address, int count) { return memreq(net, address, count, PLC_N); }

int eUniGetPlcPoints(int net, int address, int count, int *data)
{
  DRV(net);
  if (address < 0 || count < 0 || address + count > PLC_N) return leave(E_ARG);
  memcpy(data, d->plc + address, count * sizeof(int));
  return leave(OK);
}

int eUniSetPlcPoints(int net, int address, int count, int *data)
{
  DRV(net);
  if (address < 0 || count < 0 || address + count > PLC_N) return leave(E_ARG);
  memcpy(d->plc + address, data, count * sizeof(int));
  return leave(OK);
}

/* Download mode: motion is refused (147) and the flash may be erased and written.  A CPU reset
   leaves it; the drive answers 7 for 300 ms, then comes back with its axes reset (servo off,
   encoder counts 0) and its parameters and flash kept. */
int eUniChangeOsMode(int net)
{
  DRV(net);
  for (int k = 0; k < AXES; k++) d->ax[k].servo = 0, d->ax[k].hst = d->ax[k].rst = 0, halt(d, k);
  d->osmode = 1;
  return leave(OK);
}

int eUniResetCpu(int net)
{
  DRV(net);
  drive_reset(d);
  d->boot = now_ms() + 300;
  return leave(OK);
}

/* Flash regions 0 CPU1, 1 CPU2, 2 CM of FLASH_N bytes each, erased state 0xFF.  Erase clears the
   SECTOR-byte sector holding address; writes can only clear bits (new = old & data); reads give
   one byte per int. */
static int flash(int net, int r, int address, int length, unsigned char *w, int *rd, int erase)
{
  DRV(net);
  if (!d->flash[r]) memset(d->flash[r] = malloc(FLASH_N), 0xFF, FLASH_N);
  if (address < 0 || length < 0 || address + (erase ? 1 : length) > FLASH_N) return leave(E_ARG);
  if ((erase || w) && !d->osmode) return leave(E_READY);
  if (erase) memset(d->flash[r] + address / SECTOR * SECTOR, 0xFF, SECTOR);
  for (int i = 0; i < length; i++)
    if (w) d->flash[r][address + i] &= w[i];
    else rd[i] = d->flash[r][address + i];
  return leave(OK);
}

int eUniEraseFlashMemoryCpu1(int net, int address) { return flash(net, 0, address, 0, NULL, NULL, 1); }
int eUniEraseFlashMemoryCpu2(int net, int address) { return flash(net, 1, address, 0, NULL, NULL, 1); }
int eUniEraseFlashMemoryCm(int net, int address) { return flash(net, 2, address, 0, NULL, NULL, 1); }
int eUniWriteFlashMemoryCpu1(int net, int address, int length, unsigned char *data) { return flash(net, 0, address, length, data, NULL, 0); }
int eUniWriteFlashMemoryCpu2(int net, int address, int length, unsigned char *data) { return flash(net, 1, address, length, data, NULL, 0); }
int eUniWriteFlashMemoryCm(int net, int address, int length, unsigned char *data) { return flash(net, 2, address, length, data, NULL, 0); }
int eUniReadFlashMemoryCpu1(int net, int address, int length, int *data) { return flash(net, 0, address, length, NULL, data, 0); }
int eUniReadFlashMemoryCpu2(int net, int address, int length, int *data) { return flash(net, 1, address, length, NULL, data, 0); }
int eUniReadFlashMemoryCm(int net, int address, int length, int *data) { return flash(net, 2, address, length, NULL, data, 0); }

/* ---------------------------------------------------------------- EtherCAT */

static int ecat_mode(Axis *a) { return a->hst ? 6 : a->m.mode == M_VEL ? 3 : moving(a) ? 1 : 8; }
static int ecat_cw(Axis *a) { return !a->servo ? 0x06 : a->hst ? 0x1F : 0x0F; }
static int ecat_din(Axis *a) { return (a->in & 1) | (a->in >> 2 & 1) << 1 | (a->in >> 1 & 1) << 2 | (a->in & 0xF) << 16; }
static int ecat_sto(Axis *a) { return a->alarm == A_SAFETY ? 0 : 0x103; }

static int ecat_sw(Axis *a)
{
  int m = ecat_mode(a), s = 0x210 | (a->alarm ? 0x08 : a->servo ? 0x27 : 0x21) | inpos(a) << 10;
  if (m == 6) s |= a->hdone << 12 | (a->hcode != 0) << 13;
  if (m == 8) s |= a->servo << 12 | (a->mbits >> 4 & 1) << 13;
  return s;
}

/* CiA 402 objects of axis n at index + 0x800 * n. */
static int ecat_obj(Drive *d, int idx, int sub, int *v)
{
  int k = idx >= 0x6000 && idx < 0x7000 ? (idx - 0x6000) / 0x800 : 0;
  if (k >= AXES) return E_ARG;
  Axis *a = &d->ax[k];
  switch (idx - 0x800 * k) {
  case 0x1000: *v = 0x00020192; break;
  case 0x1018: if (sub > 4) return E_ARG; { int id[] = { 4, VENDOR, PRODUCT, DEV_TYPE & 0xFFFF, 0x10000 + d->net }; *v = id[sub]; } break;
  case 0x1C33: *v = sub == 1 ? 2 : 0; break;
  case 0x603F: *v = a->alarm; break;
  case 0x6040: *v = ecat_cw(a); break;
  case 0x6041: *v = ecat_sw(a); break;
  case 0x6060: case 0x6061: *v = ecat_mode(a); break;
  case 0x6062: *v = lcmd(a); break;
  case 0x6064: *v = lact(a); break;
  case 0x606C: *v = (int)lround(a->actv); break;
  case 0x607A: *v = a->m.mode == M_POS ? (int)lround(a->m.tgt) + a->off : lcmd(a); break;
  case 0x607C: *v = a->home_off; break;
  case 0x6098: *v = a->hm[0]; break;
  case 0x6099: *v = sub == 1 ? a->hm[1] : sub == 2 ? a->hm[4] : 2; break;
  case 0x609A: *v = a->hm[5]; break;
  case 0x60B0: *v = 0; break;
  case 0x60F4: *v = lcmd(a) - lact(a); break;
  case 0x60FD: *v = ecat_din(a); break;
  case 0x60FE: *v = sub == 1 ? a->servo | (a->out & 3) << 16 : 1; break;
  default: return E_ARG;
  }
  return OK;
}

int eUniEcatReadObject(int net, int idx, int subidx, int *obj) { DRV(net); return leave(ecat_obj(d, idx, subidx, obj)); }

int eUniEcatReadEscRegister(int net, int addr, int *reg)
{
  DRV(net);
  if (addr < 0 || addr > 0xFFFF) return leave(E_ARG);
  *reg = addr == 0x0010 ? 0x1000 + net : addr == 0x0012 ? net : addr == 0x0130 ? 8 : 0;
  return leave(OK);
}

int eUniEcatReadStatus(int net, int k, int *al, int *alc, int *cw, int *sw, int *mode, int *disp, int *din, int *dout, int *err, int *sto)
{
  AXV(net, k);
  *al = 8; *alc = 0; *cw = ecat_cw(a); *sw = ecat_sw(a); *mode = *disp = ecat_mode(a);
  *din = ecat_din(a); *dout = a->servo | (a->out & 3) << 16; *err = a->alarm; *sto = ecat_sto(a);
  return leave(OK);
}

int eUniEcatReadHomingObject(int net, int k, int *opt, int *accz, int *pos, int *vel, int *off, int *method, int *vsw, int *vz, int *acc)
{
  AXV(net, k);
  *opt = a->hm[8]; *accz = a->hm[6]; *pos = lact(a); *vel = (int)lround(a->actv); *off = a->home_off;
  *method = a->hm[0]; *vsw = a->hm[1]; *vz = a->hm[4]; *acc = a->hm[5];
  return leave(OK);
}

int eUniEcatReadCspObject(int net, int k, int *pos, int *vel, int *target, int *offset, int *ferr)
{
  AXV(net, k);
  *pos = lact(a); *vel = (int)lround(a->actv); *target = lcmd(a); *offset = 0; *ferr = lcmd(a) - lact(a);
  return leave(OK);
}

/* ---------------------------------------------------------------- RS232 pulse drive (ID 232) */

/* Parameters: 0 operating mode, 1 input mode, 2 motor direction, 3 gain select, 4 P gain,
   5 D gain, 6 run current [A], 7 stop current [%], 8 resolution [pulses/rev], 9 inductance,
   10 resistance.  Readings come from axis 0 of the drive. */
#define PULSE(n) DRV(n); if ((n) != SERIAL_ID) return leave(E_NOSUP); Axis *a = &d->ax[0]; (void)a
#define PGET(name, type, expr) int eUniReadPulse##name(int net, type *v) { PULSE(net); *v = (expr); return leave(OK); }

PGET(PGain, float, d->pp_f[4])
PGET(DGain, float, d->pp_f[5])
PGET(RunCurrent, float, d->pp_f[6])
PGET(StopCurrent, int, d->pp_i[7])
PGET(Resolution, int, d->pp_i[8])
PGET(Inductance, float, d->pp_f[9])
PGET(Resistance, float, d->pp_f[10])
PGET(ErrorStatus, int, (a->mbits & 16) << 13)
PGET(CommandPulse, int, (int)lround(a->m.p))
PGET(ActualPulse, int, (int)lround(a->act))
PGET(ErrorPulse, int, (int)lround(a->m.p) - (int)lround(a->act))
PGET(CommandRpm, float, a->m.v * 60 / d->pp_i[8])
PGET(ActualRpm, float, a->actv * 60 / d->pp_i[8])
PGET(Current, float, a->cur)
PGET(DcLinkVoltage, float, 48 - 0.5 * a->cur)
PGET(DriveTemperature, float, a->temp)
PGET(CpuTemperature, float, 40 + (a->temp - 30) / 2)
PGET(MotionStatus, int, status_word(d, 0))
PGET(InputStatus, int, a->in)
PGET(OutputStatus, int, a->out)

int eUniReadPulseInitialParameter(int net, int *opMode, int *inMode, int *dir, int *gain)
{
  PULSE(net);
  *opMode = d->pp_i[0]; *inMode = d->pp_i[1]; *dir = d->pp_i[2]; *gain = d->pp_i[3];
  return leave(OK);
}

int eUniReadPulseParameter(int net, int paramNo, int *data, float *fdata)
{
  PULSE(net);
  if (paramNo < 0 || paramNo >= NPP) return leave(E_ARG);
  *data = d->pp_i[paramNo]; *fdata = d->pp_f[paramNo];
  return leave(OK);
}

int eUniWritePulseParameter(int net, int paramNo, int data, float fdata)
{
  PULSE(net);
  if (paramNo < 0 || paramNo >= NPP || (paramNo == 8 && data <= 0)) return leave(E_ARG);
  d->pp_i[paramNo] = data; d->pp_f[paramNo] = fdata;
  return leave(OK);
}

int eUniInitializePulseParameter(int net) { PULSE(net); pulse_init(d); return leave(OK); }

/* ---------------------------------------------------------------- Ethernet device search */

/* Answers with the drives listed in the environment variable SIMDRIVE_DEVICES (network IDs,
   default "1", at 127.0.0.<id>) and every drive connected over UDP or TCP, at the address it was
   connected with.  The search address and time are not needed: nothing is on a network. */
int eUniSearchEthernetDevices(char *searchIp, int *count, int *ip1, int *ip2, int *ip3, int *ip4, int *product, int *hardware, int *v0, int *v1, int *v2, int time)
{
  char seen[NET] = { 0 }, buf[256], *s, *e;
  const char *env = getenv("SIMDRIVE_DEVICES");
  int n = 0;
  snprintf(buf, sizeof buf, "%s", env ? env : "1");
  pthread_mutex_lock(&mx);
  for (int i = 0; i < NET; i++)
    if (drv[i] && (drv[i]->link == L_UDP || drv[i]->link == L_TCP)) seen[i] = 2;
  for (s = buf; *s; s = *e ? e + 1 : e) {
    long id = strtol(s, &e, 10);
    if (e == s) break;
    if (id >= 0 && id < NET && !seen[id]) seen[id] = 1;
  }
  for (int i = 0; i < NET; i++) {
    if (!seen[i]) continue;
    int *ip = seen[i] == 2 ? drv[i]->ip : NULL;
    ip1[n] = ip ? ip[0] : 127; ip2[n] = ip ? ip[1] : 0; ip3[n] = ip ? ip[2] : 0; ip4[n] = i;
    product[n] = product_of(i); hardware[n] = DEV_TYPE; v0[n] = os_ver[0]; v1[n] = os_ver[1]; v2[n] = os_ver[2];
    n++;
  }
  pthread_mutex_unlock(&mx);
  *count = n;
  return OK;
}

/* ---------------------------------------------------------------- runtime message client */

static void name_copy(char *dst, const char *src, int len) { snprintf(dst, 64, "%.*s", len, src); }

int eRtUniSetServerInfo(char *proj, int pl, char *dev, int dl, char *extra, int el)
{
  if (!proj || !dev || !extra) return RT_SERVERINFO;
  pthread_mutex_lock(&mx);
  name_copy(rt.dev, dev, dl);
  rt.created = 1;
  pthread_mutex_unlock(&mx);
  return OK;
}

static int rt_created(void) { pthread_mutex_lock(&mx); int c = rt.created; pthread_mutex_unlock(&mx); return c; }
static int rt_net(void) { pthread_mutex_lock(&mx); int n = rt.created ? rt.net : -1; pthread_mutex_unlock(&mx); return n; }
static int rt_set(int rc, int net) { if (!rc) { pthread_mutex_lock(&mx); rt.net = net; pthread_mutex_unlock(&mx); } return rc; }

int eRtUniConnectDefault(void)
{
  int net = -1;
  if (!rt_created()) return RT_NOTCREATED;
  pthread_mutex_lock(&mx);
  for (int i = 0; i < NET; i++)
    if (drv[i] && drv[i]->link && drv[i]->rtname[0] && !strcmp(drv[i]->rtname, rt.dev)) net = i;
  pthread_mutex_unlock(&mx);
  return net < 0 ? RT_NOHANDLE : rt_set(link_up(net, L_RT, -1, 0, 0, 0), net);
}

int eRtUniConnect(int net, int port) { return !rt_created() ? RT_NOTCREATED : rt_set(eUniConnect(net, port), net); }
int eRtUniConnectEx(int ip1, int ip2, int ip3, int ip4, int port) { return !rt_created() ? RT_NOTCREATED : rt_set(eUniConnectEx(ip1, ip2, ip3, ip4, port), ip4); }
int eRtUniConnectToUsb(void) { return !rt_created() ? RT_NOTCREATED : rt_set(eUniConnectToUsb(), USB_ID); }

int eRtUniDisconnect(void)
{
  int n = rt_net();
  if (n < 0) return RT_NOTCREATED;
  pthread_mutex_lock(&mx);
  rt.last = n; rt.net = -1;
  pthread_mutex_unlock(&mx);
  return eUniDisconnect(n);
}

int eRtUniReconnect(void)
{
  int n = rt_net();
  pthread_mutex_lock(&mx);
  if (n < 0 && rt.created) n = rt.last;
  pthread_mutex_unlock(&mx);
  return n < 0 ? RT_NOTCREATED : rt_set(eUniReconnect(n), n);
}

int eRtUniIsConnected(unsigned char *connected)
{
  int n = rt_net();
  if (!rt_created()) return RT_NOTCREATED;
  *connected = 0;
  return n < 0 ? OK : eUniIsConnected(n, connected);
}

int eRtUniGetApiVersion(int *version) { return eUniGetApiVersion(version); }

#define RT(X, P, ...) int eRtUni##X P { int n_ = rt_net(); return n_ < 0 ? RT_NOTCREATED : eUni##X(n_, ##__VA_ARGS__); }

RT(CheckConnection, (void))
RT(SetCommunicationConfig, (int t, int r), t, r)
RT(GetCommunicationConfig, (int *t, int *r), t, r)
RT(GetSystemErrorCode, (int *e), e)
RT(GetLogInfo, (unsigned char *e), e)
RT(EnableLog, (unsigned char e, char *p), e, p)
RT(GetOsVersion, (int *v), v)
RT(GetDeviceType, (int *t), t)
RT(GetAxisCount, (int *c), c)
RT(WriteParameter, (int p, int k, int t, int v, float f), p, k, t, v, f)
RT(ReadParameter, (int p, int k, int t, int *v, float *f), p, k, t, v, f)
RT(RequestErrorCode, (int k), k)
RT(GetErrorCode, (int k, int *e), k, e)
RT(RequestDriveStatus, (int k), k)
RT(GetDriveStatus, (int k, int *s, float *f), k, s, f)
RT(GetDriveAlarm, (int k, int *e), k, e)
RT(RequestMotionStatus, (int k), k)
RT(GetMotionStatus, (int k, int *s), k, s)
RT(RequestMotionAlarm, (int k), k)
RT(GetMotionAlarm, (int k, int *e), k, e)
RT(GetMotionDone, (int k, int *e), k, e)
RT(RequestConfiguration, (int k), k)
RT(GetConfiguration, (int k, int *c), k, c)
RT(GetCommandRpm, (int k, float *v), k, v)
RT(GetMotorRpm, (int k, float *v), k, v)
RT(GetMotorCurrent, (int k, float *v), k, v)
RT(GetDcLinkVoltage, (int k, float *v), k, v)
RT(GetDeviceTemperature, (int k, float *v), k, v)
RT(GetCpuTemperature, (int k, float *v), k, v)
RT(GetAllPulse, (int *c, int *a, int *e), c, a, e)
RT(SetCommandPosition, (int k, int p), k, p)
RT(GetCommandPosition, (int k, int *p), k, p)
RT(SetActualPosition, (int k, int p), k, p)
RT(GetActualPosition, (int k, int *p), k, p)
RT(SetHomePosition, (int k, int p), k, p)
RT(GetAllPosition, (int *c, int *a), c, a)
RT(GetAllPositionEx, (int *c, int *a, int *e), c, a, e)
RT(SetServoOn, (int k, int e), k, e)
RT(GetServoOn, (int k, int *e), k, e)
RT(Reset, (int k), k)
RT(SlowStop, (int k, int t), k, t)
RT(EmergencyStop, (int k), k)
RT(OverrideVelocity, (int k, int r), k, r)
RT(OverridePosition, (int k, int r, int p, int v, int a, int d, int j, int l, int x), k, r, p, v, a, d, j, l, x)
RT(SetSyncAxis, (int k, int e, int s), k, e, s)
RT(RequestSyncAxis, (int k), k)
RT(GetSyncAxis, (int k, int *e, int *s), k, e, s)
RT(Move, (int k, int t, int v, int a, int d, int j, int l, int x, int p, int e, int c, int m), k, t, v, a, d, j, l, x, p, e, c, m)
RT(MoveTrapezoidal, (int k, int v, int a, int d, int j, int l, int x, int m), k, v, a, d, j, l, x, m)
RT(MoveTrapezoidalIo, (int k, int v, int a, int d, int j, int l, int x, int p, int e, int c, int m), k, v, a, d, j, l, x, p, e, c, m)
RT(MoveSCurve, (int k, int v, int a, int d, int j, int l, int x, int m), k, v, a, d, j, l, x, m)
RT(MoveSCurveIo, (int k, int v, int a, int d, int j, int l, int x, int p, int e, int c, int m), k, v, a, d, j, l, x, p, e, c, m)
RT(MoveVelocity, (int k, int v, int a, int d, int j, int l, int r), k, v, a, d, j, l, r)
RT(MoveVelocityIo, (int k, int v, int a, int d, int j, int l, int r, int p, int e, int c), k, v, a, d, j, l, r, p, e, c)
RT(MoveLine, (int v, int a, int d, int j, int l, int x, int y, int m), v, a, d, j, l, x, y, m)
RT(MoveArcRadius, (int v, int a, int d, int j, int l, int x, int y, int w, int r, int m), v, a, d, j, l, x, y, w, r, m)
RT(MoveArcAngle, (int v, int a, int d, int j, int l, int x, int y, int g, int m), v, a, d, j, l, x, y, g, m)
RT(MoveCircleAngle, (int v, int a, int d, int j, int l, int w, int x, int y, int r, int g, int m), v, a, d, j, l, w, x, y, r, g, m)
RT(GetSyncVelocityFromCircleAngle, (int x, int y, int r, int g, int v, int p, int *s), x, y, r, g, v, p, s)
RT(AddHomingStep, (int k, int s, int v, int a, int d, int j, int l, int r, int p, int e, int c, int w), k, s, v, a, d, j, l, r, p, e, c, w)
RT(RemoveHomingStep, (int k, int s), k, s)
RT(RemoveAllHomingStep, (int k), k)
RT(GetHomingStep, (int k, int s, int *v, int *a, int *d, int *j, int *l, int *r, int *p, int *e, int *c, int *w), k, s, v, a, d, j, l, r, p, e, c, w)
RT(GetHomingStepCount, (int k, int *c), k, c)
RT(SetHomingShift, (int k, int u, int v, int a, int d, int j, int l, int p), k, u, v, a, d, j, l, p)
RT(GetHomingShift, (int k, int *u, int *v, int *a, int *d, int *j, int *l, int *p), k, u, v, a, d, j, l, p)
RT(StartHoming, (int k, int p), k, p)
RT(StartHomingMethod, (int k, int n, int sv, int sa, int sd, int hv, int ha, int hd, int o, int u), k, n, sv, sa, sd, hv, ha, hd, o, u)
RT(StopHoming, (int k), k)
RT(RequestHomingResult, (int k), k)
RT(IsHoming, (int k, int *h, int *s, int *o), k, h, s, o)
RT(GetHomingResult, (int k, int *s, int *r, int *c), k, s, r, c)
RT(GetHomingResultEx, (int k, int *s, int *r, int *c, int *t), k, s, r, c, t)
RT(SetInpositionPulseRange, (int k, int p), k, p)
RT(GetInpositionPulseRange, (int k, int *p), k, p)
RT(SetInpositionDuration, (int k, int p), k, p)
RT(GetInpositionDuration, (int k, int *p), k, p)
RT(SetInpositionTimeout, (int k, int p), k, p)
RT(GetInpositionTimeout, (int k, int *p), k, p)
RT(SetSoftwarePositionLimit, (int k, int n, int p), k, n, p)
RT(GetSoftwarePositionLimit, (int k, int *n, int *p), k, n, p)
RT(StartTouchProbe, (int k, int t, int i, int e), k, t, i, e)
RT(StopTouchProbe, (int k, int t), k, t)
RT(RequestTouchProbePosition, (int k), k)
RT(GetTouchProbePosition, (int k, int t, int *p, int *f), k, t, p, f)
RT(SetOutput, (int k, int o, int e), k, o, e)
RT(GetIo, (int k, int *i, int *o), k, i, o)
RT(GetSignalStatus, (int k, int *n, int *p, int *h, int *a, int *r, int *o), k, n, p, h, a, r, o)
RT(SetTriggerOn, (int k, int e), k, e)
RT(RequestTriggerOn, (int k), k)
RT(GetTriggerOn, (int k, int *e), k, e)
RT(RequestTriggerCount, (int k), k)
RT(GetTriggerCount, (int k, int *c), k, c)
RT(ResetTrigger, (int k), k)
RT(SetLoopback, (int k, int e), k, e)
RT(GetLoopback, (int k, int *e), k, e)
RT(StartMonitoring, (int k, int i, int t), k, i, t)
RT(StopMonitoring, (int k), k)
RT(GetMonitoringInfo, (int *k, int *c, int *i, int *x), k, c, i, x)
RT(GetMonitoringData, (int x, int n, int *c, int *a, int *s), x, n, c, a, s)
RT(SetRepeatPosition, (int k, int i, int e, int b, int p, int f, int x, int v, int a, int d, int j, int l, int w), k, i, e, b, p, f, x, v, a, d, j, l, w)
RT(GetRepeatPosition, (int k, int i, int *e, int *b, int *p, int *f, int *x, int *v, int *a, int *d, int *j, int *l, int *w), k, i, e, b, p, f, x, v, a, d, j, l, w)
RT(StartRepeat, (int k, int c), k, c)
RT(StopRepeat, (int k), k)
RT(GetRepeatStatus, (int k, int *r, int *i), k, r, i)
RT(SetMonitoringDriveAxisNumber, (int k), k)
RT(GetMonitoringDriveAxisNumber, (int *k), k)
RT(SetMonitoringDriveType, (int a, int b), a, b)
RT(GetMonitoringDriveType, (int *a, int *b), a, b)
RT(SetMonitoringDriveCondition, (int c, int p, int d), c, p, d)
RT(GetMonitoringDriveCondition, (int *c, int *p, int *d), c, p, d)
RT(SetMonitoringDriveAddress, (int k, int i, int a), k, i, a)
RT(GetMonitoringDriveData, (int r, int *n, int *a, int *b, float *f, float *g, int *c), r, n, a, b, f, g, c)
RT(StoreDriveTrackingData, (int k, int n), k, n)
RT(GetDriveTrackingData, (int k, int i, int r, int *n, float *f), k, i, r, n, f)
RT(StartAutoTuneMode, (int k, int m, int p, int e, float c, float l, float r), k, m, p, e, c, l, r)
RT(GetAutoTuneState, (int k, int *s), k, s)
RT(RequestSystemMemoryCm, (int a, int c), a, c)
RT(GetSystemMemoryCm, (int a, int c, int *d), a, c, d)
RT(RequestPlcPoints, (int a, int c), a, c)
RT(GetPlcPoints, (int a, int c, int *d), a, c, d)
RT(SetPlcPoints, (int a, int c, int *d), a, c, d)
RT(RequestSystemMemoryCpu1, (int a, int c), a, c)
RT(GetSystemMemoryCpu1, (int a, int c, int *d), a, c, d)
RT(RequestSystemMemoryCpu2, (int a, int c), a, c)
RT(GetSystemMemoryCpu2, (int a, int c, int *d), a, c, d)
RT(ChangeOsMode, (void))
RT(ResetCpu, (void))
RT(EraseFlashMemoryCpu1, (int a), a)
RT(WriteFlashMemoryCpu1, (int a, int l, unsigned char *d), a, l, d)
RT(ReadFlashMemoryCpu1, (int a, int l, int *d), a, l, d)
RT(EraseFlashMemoryCpu2, (int a), a)
RT(WriteFlashMemoryCpu2, (int a, int l, unsigned char *d), a, l, d)
RT(ReadFlashMemoryCpu2, (int a, int l, int *d), a, l, d)
RT(EraseFlashMemoryCm, (int a), a)
RT(WriteFlashMemoryCm, (int a, int l, unsigned char *d), a, l, d)
RT(ReadFlashMemoryCm, (int a, int l, int *d), a, l, d)
