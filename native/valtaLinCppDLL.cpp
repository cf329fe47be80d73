// valtaLinCppDLL: the program's native helper library (imported by PeldeTorProgram._CppDLL and ConvertRawText).
// All exports are extern "C", cdecl. A C# bool arrives as a 4-byte int; strings are ANSI char*.
// Motion values are signed fractions in [-1, 1]; currents are mA; angles of RMatrix are fractions of pi.
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <cmath>
#include <cctype>
#include <string>
#include <vector>
#include <set>
#include <mutex>

#ifdef _WIN32
#define API extern "C" __declspec(dllexport)
#else
#define API extern "C"
#endif

static const float PI = 3.14159265358979f;
static const char delims[] = { ' ', '\n', '\t', '_', ',', '.', ':', ';', '-', '|', '*', '=', '%', '$' };
static std::mutex mtx;

static float Clamp(float v, float lo, float hi) { return v < lo ? lo : (v > hi ? hi : v); }
static float Sign(float v) { return v < 0 ? -1.0f : 1.0f; }

// Culture-independent decimal number ("-1.5", ".5", "2e-3"); end receives the first unread char
static bool ParseNum(const char* s, const char** end, double* v)
{
    const char* p = s;
    double r = 0, f = 1;
    int sg = 1, dig = 0;
    if (*p == '+' || *p == '-') { if (*p == '-') sg = -1; p++; }
    while (isdigit((unsigned char)*p)) { r = r * 10 + (*p++ - '0'); dig++; }
    if (*p == '.') { p++; while (isdigit((unsigned char)*p)) { f *= 0.1; r += (*p++ - '0') * f; dig++; } }
    if (!dig) return false;
    if ((*p == 'e' || *p == 'E') && (isdigit((unsigned char)p[1]) || ((p[1] == '+' || p[1] == '-') && isdigit((unsigned char)p[2]))))
    {
        int es = 1, e = 0;
        p++;
        if (*p == '+' || *p == '-') { if (*p == '-') es = -1; p++; }
        while (isdigit((unsigned char)*p)) e = e * 10 + (*p++ - '0');
        r *= pow(10.0, es * e);
    }
    *v = sg * r;
    if (end) *end = p;
    return true;
}

static bool WholeNum(const std::string& t, double* v)
{
    const char* e;
    return ParseNum(t.c_str(), &e, v) && *e == 0;
}

static std::vector<std::string> Split(const std::string& s, const char* seps)
{
    std::vector<std::string> out;
    std::string cur;
    for (size_t i = 0; i <= s.size(); i++)
    {
        if (i == s.size() || strchr(seps, s[i])) { if (!cur.empty()) out.push_back(cur); cur.clear(); }
        else cur += s[i];
    }
    return out;
}

static bool ReadFile(const char* path, std::string& text)
{
    FILE* f = path ? fopen(path, "rb") : NULL;
    if (!f) return false;
    char buf[4096];
    size_t n;
    while ((n = fread(buf, 1, sizeof buf, f)) > 0) text.append(buf, n);
    fclose(f);
    return true;
}

API int MathFunction(int a, int b) { return a + b; }

// Misc functions
API float ConvertToRad(float deg) { return deg * PI / 180.0f; }
API float ConvertToDeg(float rad) { return rad * 180.0f / PI; }

// absolutes: the value with the largest (smallest) magnitude, sign kept
API float GetLargest(float v1, float v2, float v3, int absolutes)
{
    float r = v1;
    if (absolutes) { if (fabsf(v2) > fabsf(r)) r = v2; if (fabsf(v3) > fabsf(r)) r = v3; }
    else { if (v2 > r) r = v2; if (v3 > r) r = v3; }
    return r;
}

API float GetSmallest(float v1, float v2, float v3, int absolutes)
{
    float r = v1;
    if (absolutes) { if (fabsf(v2) < fabsf(r)) r = v2; if (fabsf(v3) < fabsf(r)) r = v3; }
    else { if (v2 < r) r = v2; if (v3 < r) r = v3; }
    return r;
}

// absoluteVals: the limits apply to the magnitude and the sign is kept; the result always lies in [min, max]
API float CheckRangeFloat(float val, float minVal, float maxVal, int absoluteVals)
{
    if (absoluteVals) val = Sign(val) * Clamp(fabsf(val), minVal > 0 ? minVal : 0, maxVal);
    return Clamp(val, minVal, maxVal);
}

API int CheckRangeInt(int val, int minVal, int maxVal, int absoluteVals)
{
    if (absoluteVals)
    {
        int lo = minVal > 0 ? minVal : 0, m = abs(val);
        m = m < lo ? lo : (m > maxVal ? maxVal : m);
        val = val < 0 ? -m : m;
    }
    return val < minVal ? minVal : (val > maxVal ? maxVal : val);
}

// Next grid value above (up) or below val; the grid splits [min, max] into n divisions
API int RoundTrackbarCpp(int up, int val, int minVal, int maxVal, int n)
{
    if (n <= 0 || n > maxVal - minVal) n = maxVal - minVal;
    if (n <= 0) return minVal;
    int r = up ? maxVal : minVal;
    for (int k = 0; k <= n; k++)
    {
        int g = minVal + (int)lround((double)k * (maxVal - minVal) / n);
        if (up && g > val) { r = g; break; }
        if (!up && g < val) r = g;
    }
    return r;
}

API void ReduceFraction(int num, int den, int* rNum, int* rDen)
{
    int a = abs(num), b = abs(den);
    while (b) { int t = a % b; a = b; b = t; }
    if (den == 0 || a == 0) { *rNum = num; *rDen = den; return; }
    if (den < 0) a = -a;
    *rNum = num / a;
    *rDen = den / a;
}

// Signed byte scale: min maps to 0 and max to 127 (ConvertByteToFloat is the inverse)
API signed char ConvertFloatToByte(float val, float minVal, float maxVal)
{
    if (maxVal == minVal) return 0;
    return (signed char)lroundf(Clamp((val - minVal) / (maxVal - minVal) * 127.0f, -127.0f, 127.0f));
}

API float ConvertByteToFloat(signed char val, float minVal, float maxVal)
{
    return minVal + val * (maxVal - minVal) / 127.0f;
}

// Signed share of the way from min to max, taken on the magnitude; not clamped
API float GetPercent(float val, float minVal, float maxVal)
{
    if (maxVal == minVal || fabsf(val) <= minVal) return 0;
    return Sign(val) * (fabsf(val) - minVal) / (maxVal - minVal);
}

// Conversions (Y up: psi about Y, theta about X, phi about Z; radians)
API void QuaternionsToEuler(float qx, float qy, float qz, float qw, float* psi, float* theta, float* phi)
{
    float s = 2 * (qw * qx - qy * qz);
    *psi = (float)atan2((double)(2 * (qw * qy + qz * qx)), (double)(1 - 2 * (qy * qy + qx * qx)));
    *theta = fabsf(s) >= 1 ? (s < 0 ? -PI / 2 : PI / 2) : (float)asin((double)s);
    *phi = (float)atan2((double)(2 * (qw * qz + qx * qy)), (double)(1 - 2 * (qz * qz + qx * qx)));
}

// Sensitivity curve of one channel. chnlSens in [-1, 1] (user sensitivity - 1), 0 leaves the input unchanged;
// |per| <= cutoff gives 0 and the rest is rescaled to [0, 1]. Types: 0 Linear, 1 Cubic, 2 Logarithmic, 3 Hill.
API float ChnlSens(int type, float chnlSens, float per, float cutoff)
{
    float x = fabsf(per), k = Clamp(chnlSens, -1, 1), g = 0;
    if (x <= cutoff) return 0;
    if (cutoff > 0 && cutoff < 1) x = (x - cutoff) / (1 - cutoff);
    x = Clamp(x, 0, 1);
    switch (type)
    {
        case 0: return Sign(per) * Clamp((1 + k) * x, 0, 1);
        case 1: g = k > 0 ? 1 - powf(1 - x, 3) : x * x * x; break;
        case 2: g = k > 0 ? logf(1 + 9 * x) / logf(10) : (powf(10, x) - 1) / 9; break;
        case 3: { float K = k > 0 ? 0.25f : 0.75f, K3 = K * K * K, x3 = x * x * x; g = x3 * (1 + K3) / (x3 + K3); break; }
        default: g = x; break;
    }
    return Sign(per) * Clamp((1 - fabsf(k)) * x + fabsf(k) * g, 0, 1);
}

// Math: rotates (yaw, pitch, roll) in place by R = R1(psi) R2(theta) R3(phi), axes named by order
// (Input.RotationOrder: 0 XYX ... 10 ZYX, 11 ZYZ), angles as fractions of pi. ZYX is R_Matrix in C#.
static void Rot(int axis, float a, float m[3][3])
{
    float c = cosf(a * PI), s = sinf(a * PI);
    int i = (axis + 1) % 3, j = (axis + 2) % 3;
    memset(m, 0, sizeof(float) * 9);
    m[axis][axis] = 1; m[i][i] = c; m[j][j] = c; m[i][j] = -s; m[j][i] = s;
}

API void RMatrix(float* yaw, float* pitch, float* roll, float psi, float theta, float phi, int order)
{
    static const char* names[] = { "XYX", "XYZ", "XZX", "XZY", "YXY", "YXZ", "YZX", "YZY", "ZXY", "ZXZ", "ZYX", "ZYZ" };
    const char* o = names[(order >= 0 && order < 12) ? order : 10];
    float ang[3] = { psi, theta, phi }, v[3] = { *yaw, *pitch, *roll };
    for (int n = 2; n >= 0; n--)
    {
        float m[3][3], r[3];
        Rot(o[n] - 'X', ang[n], m);
        for (int i = 0; i < 3; i++) r[i] = m[i][0] * v[0] + m[i][1] * v[1] + m[i][2] * v[2];
        memcpy(v, r, sizeof v);
    }
    *yaw = v[0]; *pitch = v[1]; *roll = v[2];
}

// Electrode Configurations. Electrodes: e1 front, e2 left, e3 right, e4 back. Paths (positive = current
// from the first electrode to the second): yaw e2-e3, pitchLeft e1-e2, pitchRight e1-e3, rollLeft e2-e4,
// rollRight e3-e4, residual e1-e4.
static void Electrodes(const float p[6], float e[4])
{
    e[0] = p[1] + p[2] + p[5];
    e[1] = -p[1] + p[0] + p[3];
    e[2] = -p[2] - p[0] + p[4];
    e[3] = -p[3] - p[4] - p[5];
}

// Pitch on one side (e1 -> mastoid) and roll on the same side (mastoid -> e4) at once: the residual path
// e1-e4 carries (Vp + Vr) / zResid, which e1 and e4 supply on top. The side is the left one when iRoll < 0.
API void SIFTS(float zPitch, float zRoll, float zResid, float iPitch, float iRoll, float* E1, float* E2, float* E3, float* E4, int* stimLeftSide)
{
    float iRes = zResid > 0 ? (iPitch * zPitch + iRoll * zRoll) / zResid : 0;
    float em = iRoll - iPitch;
    *stimLeftSide = iRoll < 0;
    *E1 = iPitch + iRes;
    *E2 = *stimLeftSide ? em : 0;
    *E3 = *stimLeftSide ? 0 : em;
    *E4 = -(iRoll + iRes);
}

struct StimState { float prev[6]; float hop[3]; int toggle; int phase; };
static StimState stimState, twoChnlState;

// One side pair: both 1 share the current, a single side carries it all, a 2 with both sides on alternates.
static void Sides(int l, int r, float a, float b, int toggle, float* L, float* R)
{
    *L = *R = 0;
    if (l && !r) *L = a;
    else if (r && !l) *R = b;
    else if (l == 1 && r == 1) { *L = a / 2; *R = b / 2; }
    else if (l && r) { if (toggle) *L = a; else *R = b; }
}

// Shared by StimCalculation and TwoChnlDC. in/peak/w: yaw, pitch, roll. incl: path states (0 off, 1 on, 2 shared).
// Steps: weight and single-channel threshold, two-channel limit, channel hop, phantom yaw/roll, side split,
// residual leak, 5 mA hardware range, onset-rate limit. out: the six path currents (mA).
static void Stim(StimState& st, const float inRaw[3], const float peakRaw[3], float zPitch, float zRoll, float zResid,
    const float wRaw[3], int hopType, int phantomType, float single, float resThresh, float rateSens, float rateHw,
    const int incl[6], int twoChnl, float out[6])
{
    float c[3], peak[3];
    int swap = phantomType > 5, method = phantomType > 5 ? phantomType - 5 : phantomType;
    for (int i = 0; i < 3; i++)
    {
        int j = (swap && i != 1) ? 2 - i : i;
        c[i] = Clamp(inRaw[j] * wRaw[j], -1, 1);
        peak[i] = peakRaw[j];
        if (fabsf(c[i]) < single) c[i] = 0;
    }
    if (twoChnl && c[0] != 0 && c[1] != 0 && c[2] != 0)
    {
        int m = 0;
        for (int i = 1; i < 3; i++) if (fabsf(c[i]) < fabsf(c[m])) m = i;
        c[m] = 0;
    }
    if (hopType > 0)
    {
        float s[3], tot = 0;
        int best = -1;
        for (int i = 0; i < 3; i++) { s[i] = hopType == 2 ? c[i] * c[i] : fabsf(c[i]); tot += s[i]; }
        for (int i = 0; i < 3 && tot > 0; i++)
        {
            st.hop[i] += s[i] / tot;
            if (s[i] > 0 && (best < 0 || st.hop[i] > st.hop[best])) best = i;
        }
        if (best >= 0) st.hop[best] -= 1;
        for (int i = 0; i < 3; i++) if (i != best) c[i] = 0;
    }
    float Y = c[0] * peak[0], P = c[1] * peak[1], Ro = c[2] * peak[2], pl = P, pr = P;
    st.toggle = !st.toggle;
    if (phantomType > 0)
    {
        switch (method)
        {
            case 1: pl = P + Y; pr = P - Y; break;
            case 2: if (fabsf(Y) > fabsf(P)) { pl = Y; pr = -Y; } break;
            case 3: pl = (P + Y) / 2; pr = (P - Y) / 2; break;
            case 4: pl = Y; pr = -Y; break;
            case 5: st.phase = !st.phase; if (st.phase) { pl = Y; pr = -Y; } break;
        }
        Y = 0;
    }
    out[0] = incl[0] ? Y : 0;
    Sides(incl[1], incl[2], pl, pr, st.toggle, &out[1], &out[2]);
    Sides(incl[3], incl[4], Ro, Ro, st.toggle, &out[3], &out[4]);
    out[5] = 0;
    int nl = out[1] != 0 || out[3] != 0, nr = out[2] != 0 || out[4] != 0;
    if (incl[5] && zResid > 0 && (nl || nr))
    {
        float v = ((nl ? out[1] * zPitch + out[3] * zRoll : 0) + (nr ? out[2] * zPitch + out[4] * zRoll : 0)) / (nl + nr);
        float lim = 0;
        for (int i = 1; i < 5; i++) if (fabsf(out[i]) > lim) lim = fabsf(out[i]);
        lim *= resThresh > 0 ? resThresh : 0;
        out[5] = Clamp(v / zResid, -lim, lim);
    }
    float e[4], big = 0, d[6], rate = 0;
    Electrodes(out, e);
    for (int i = 0; i < 4; i++) if (fabsf(e[i]) > big) big = fabsf(e[i]);
    if (big > 5) for (int i = 0; i < 6; i++) out[i] *= 5 / big;
    if (rateSens > 0) rate = rateSens;
    if (rateHw > 0 && (rate == 0 || rateHw < rate)) rate = rateHw;
    for (int i = 0; i < 6; i++) d[i] = out[i] - st.prev[i];
    Electrodes(d, e);
    big = 0;
    for (int i = 0; i < 4; i++) if (fabsf(e[i]) > big) big = fabsf(e[i]);
    for (int i = 0; i < 6; i++) { if (rate > 0 && big > rate) out[i] = st.prev[i] + d[i] * rate / big; st.prev[i] = out[i]; }
}

// electrodeConfig: enabled electrodes as bits e1 = 8, e2 = 4, e3 = 2, e4 = 1; a path needs both its electrodes.
// e*_incl: 0 disabled, 1 enabled and on an included path, 2 enabled but on no included path (held at ground).
API void StimCalculation(float yawIn, float pitchIn, float rollIn, float stimYaw, float stimPitch, float stimRoll,
    float zYaw, float zPitch, float zRoll, float zResidual, signed char electrodeConfig, float yawWeight, float pitchWeight, float rollWeight,
    int chnlHopType, int phantomYawType, float singleThreshold, float residualThreshold, float onsetRateSens, float onsetRateHardware,
    int yaw_incl, int pitchLeft_incl, int pitchRight_incl, int rollLeft_incl, int rollRight_incl, int residual_incl,
    float* yaw_val, float* pitchLeft_val, float* pitchRight_val, float* rollLeft_val, float* rollRight_val, float* residual_val,
    int* e1_incl, int* e2_incl, int* e3_incl, int* e4_incl, float* e1_val, float* e2_val, float* e3_val, float* e4_val)
{
    static const int ends[6][2] = { { 1, 2 }, { 0, 1 }, { 0, 2 }, { 1, 3 }, { 2, 3 }, { 0, 3 } };
    int req[6] = { yaw_incl, pitchLeft_incl, pitchRight_incl, rollLeft_incl, rollRight_incl, residual_incl }, incl[6], used[4] = { 0, 0, 0, 0 };
    float in[3] = { yawIn, pitchIn, rollIn }, peak[3] = { stimYaw, stimPitch, stimRoll }, w[3] = { yawWeight, pitchWeight, rollWeight }, p[6], e[4];
    (void)zYaw;
    for (int i = 0; i < 6; i++)
    {
        int a = ends[i][0], b = ends[i][1];
        incl[i] = ((electrodeConfig >> (3 - a)) & 1) && ((electrodeConfig >> (3 - b)) & 1) ? req[i] : 0;
        if (incl[i]) used[a] = used[b] = 1;
    }
    {
        std::lock_guard<std::mutex> g(mtx);
        Stim(stimState, in, peak, zPitch, zRoll, zResidual, w, chnlHopType, phantomYawType, singleThreshold, residualThreshold,
            onsetRateSens, onsetRateHardware, incl, 0, p);
    }
    Electrodes(p, e);
    *yaw_val = p[0]; *pitchLeft_val = p[1]; *pitchRight_val = p[2]; *rollLeft_val = p[3]; *rollRight_val = p[4]; *residual_val = p[5];
    int* ei[4] = { e1_incl, e2_incl, e3_incl, e4_incl };
    float* ev[4] = { e1_val, e2_val, e3_val, e4_val };
    for (int i = 0; i < 4; i++) { *ei[i] = ((electrodeConfig >> (3 - i)) & 1) ? (used[i] ? 1 : 2) : 0; *ev[i] = e[i]; }
}

// Two-channel DC hardware: the same calculation with at most two axes at once (the weakest of three drops),
// side paths from the four side settings (0 off, 1 on, 2 alternate), the yaw path always present and the
// residual path present when zResidual > 0. outPitch/outRoll are the sums of their side paths.
API void TwoChnlDC(float yawIn, float pitchIn, float rollIn, float stimPeakYaw, float stimPeakPitch, float stimPeakRoll,
    float zYaw, float zPitch, float zRoll, float zResidual, int leftSidePitch, int rightSidePitch, int leftSideRoll, int rightSideRoll,
    float yawWeight, float pitchWeight, float rollWeight, int chnlHopType, int phantomYawType, float singleThreshold, float residualThreshold,
    float stimOnsetSens, float stimOnsetHardware, float* outYaw, float* outPitch, float* outRoll, float* outResidual,
    float* E1, float* E2, float* E3, float* E4, int* inclElecOne, int* inclElecTwo, int* inclElecThree, int* inclElecFour,
    int* stimLeftPitch, int* stimRightPitch, int* stimLeftRoll, int* stimRightRoll)
{
    int incl[6] = { 1, leftSidePitch, rightSidePitch, leftSideRoll, rightSideRoll, zResidual > 0 };
    float in[3] = { yawIn, pitchIn, rollIn }, peak[3] = { stimPeakYaw, stimPeakPitch, stimPeakRoll }, w[3] = { yawWeight, pitchWeight, rollWeight }, p[6], e[4];
    (void)zYaw;
    {
        std::lock_guard<std::mutex> g(mtx);
        Stim(twoChnlState, in, peak, zPitch, zRoll, zResidual, w, chnlHopType, phantomYawType, singleThreshold, residualThreshold,
            stimOnsetSens, stimOnsetHardware, incl, 1, p);
    }
    Electrodes(p, e);
    *outYaw = p[0]; *outPitch = p[1] + p[2]; *outRoll = p[3] + p[4]; *outResidual = p[5];
    *E1 = e[0]; *E2 = e[1]; *E3 = e[2]; *E4 = e[3];
    *inclElecOne = e[0] != 0; *inclElecTwo = e[1] != 0; *inclElecThree = e[2] != 0; *inclElecFour = e[3] != 0;
    *stimLeftPitch = p[1] != 0; *stimRightPitch = p[2] != 0; *stimLeftRoll = p[3] != 0; *stimRightRoll = p[4] != 0;
}

// Data Processing
// "[HH:]MM:SS[.mmm]" or a plain number, in seconds
static bool ParseClock(const std::string& t, double* v)
{
    const char* p = t.c_str();
    double r = 0, x;
    if (!ParseNum(p, &p, &r)) return false;
    while (*p == ':') { if (!ParseNum(p + 1, &p, &x) || x < 0) return false; r = r * 60 + x; }
    *v = r;
    return *p == 0;
}

// Returns 0 ok, 1 bad delimiter index or value, 2 too few values, 3 too many, 6 bad time code (time in seconds).
// The last non-empty message (line delimiter) is split by the value delimiter: 3 values, or a time code and 3 values.
API int StripInData(const char* data, int lineDelimIndex, int valDelimIndex, float* yaw, float* pitch, float* roll, float* time)
{
    if (!data || lineDelimIndex < 0 || lineDelimIndex > 13 || valDelimIndex < 0 || valDelimIndex > 13) return 1;
    char ld[2] = { delims[lineDelimIndex], 0 }, vd[2] = { delims[valDelimIndex], 0 };
    std::vector<std::string> lines = Split(data, ld[0] == vd[0] ? "" : ld);
    std::string msg;
    for (size_t i = lines.size(); i-- > 0 && msg.empty();)
    {
        size_t a = lines[i].find_first_not_of(" \t\r\n"), b = lines[i].find_last_not_of(" \t\r\n");
        if (a != std::string::npos) msg = lines[i].substr(a, b - a + 1);
    }
    std::vector<std::string> tok = Split(msg, vd);
    if (tok.size() < 3) return 2;
    if (tok.size() > 4) return 3;
    double v[3], t = 0;
    size_t first = tok.size() - 3;
    if (first && !ParseClock(tok[0], &t)) return 6;
    for (int i = 0; i < 3; i++) if (!WholeNum(tok[first + i], &v[i])) return 1;
    *yaw = (float)v[0]; *pitch = (float)v[1]; *roll = (float)v[2]; *time = (float)t;
    return 0;
}

struct KinState { int type; int n; float p1[3], p2[3], out[3]; };
static KinState kin;

// yaw/pitch/roll are read and replaced. Order: axis order (0 none, 1..3 incoming position; else returns 5),
// sign flags, unit (0 rad -> degrees; degrees and percentages as they are), startingVal* = these values,
// kinematicType (+n differentiate / -n integrate n times over dt = time; half axes unwrap jumps past +-90 deg
// first), then min as dead band and max as full scale: sign(v)(|v| - min)/(max - min), clamped to [-1, 1].
API int ApplyInputSettingsString(float* yaw, float* pitch, float* roll, int axisOrderYaw, int axisOrderPitch, int axisOrderRoll,
    int yawRightPos, int pitchUpPos, int rollRightPos, int unit, float time, int kinematicType, int halfValYaw, int halfValPitch, int halfValRoll,
    float* startingValYaw, float* startingValPitch, float* startingValRoll, float yawMin, float yawMax, float pitchMin, float pitchMax, float rollMin, float rollMax)
{
    int ord[3] = { axisOrderYaw, axisOrderPitch, axisOrderRoll }, pos[3] = { yawRightPos, pitchUpPos, rollRightPos }, half[3] = { halfValYaw, halfValPitch, halfValRoll };
    float raw[3] = { *yaw, *pitch, *roll }, lo[3] = { yawMin, pitchMin, rollMin }, hi[3] = { yawMax, pitchMax, rollMax }, v[3];
    float* start[3] = { startingValYaw, startingValPitch, startingValRoll };
    float span = unit == 2 ? 1.0f : (unit == 3 ? 100.0f : 180.0f);
    for (int i = 0; i < 3; i++)
    {
        if (ord[i] < 0 || ord[i] > 3) return 5;
        v[i] = ord[i] ? raw[ord[i] - 1] : 0;
        if (!pos[i]) v[i] = -v[i];
        if (unit == 0) v[i] = ConvertToDeg(v[i]);
        *start[i] = v[i];
    }
    {
        std::lock_guard<std::mutex> g(mtx);
        if (kin.type != kinematicType) { memset(&kin, 0, sizeof kin); kin.type = kinematicType; }
        for (int i = 0; i < 3 && kinematicType != 0; i++)
        {
            float x = v[i];
            if (time <= 0) { v[i] = kin.out[i]; continue; }
            if (kinematicType > 0)
            {
                float d = kin.n > 0 ? x - kin.p1[i] : 0;
                if (half[i]) { while (d > span / 2) d -= span; while (d < -span / 2) d += span; }
                float vel = d / time;
                v[i] = kinematicType == 1 ? vel : (kin.n > 1 ? (vel - kin.p2[i]) / time : 0);
                kin.p1[i] = x;
                kin.p2[i] = vel;
            }
            else
            {
                kin.p1[i] += x * time;
                kin.p2[i] += kin.p1[i] * time;
                v[i] = kinematicType == -1 ? kin.p1[i] : kin.p2[i];
            }
            kin.out[i] = v[i];
        }
        if (time > 0) kin.n++;
    }
    float* o[3] = { yaw, pitch, roll };
    for (int i = 0; i < 3; i++)
    {
        float m = fabsf(v[i]) - lo[i], den = hi[i] - lo[i];
        *o[i] = m <= 0 ? 0 : (den <= 0 ? Sign(v[i]) : Clamp(Sign(v[i]) * m / den, -1, 1));
    }
    return 0;
}

// Head values read and replaced by half-turn fractions (angle / 180 deg, 0 straight ahead), clamped to [-1, 1].
// Range per axis: 360 deg (180 with halfVal); valLimPos: the source runs 0..range and values past half
// the range wrap to negative. Percentages follow the menu labels: Pos 0..1 and Balance -1..1 span the range.
API int ApplySettingsHMD(float* yaw, float* pitch, float* roll, int axisOrderYaw, int axisOrderPitch, int axisOrderRoll,
    int yawRightPos, int pitchUpPos, int rollRightPos, int unit, int yawValLimPos, int pitchValLimPos, int rollValLimPos,
    int yawHalfVal, int pitchHalfVal, int rollHalfVal)
{
    int ord[3] = { axisOrderYaw, axisOrderPitch, axisOrderRoll }, sign[3] = { yawRightPos, pitchUpPos, rollRightPos };
    int lim[3] = { yawValLimPos, pitchValLimPos, rollValLimPos }, half[3] = { yawHalfVal, pitchHalfVal, rollHalfVal };
    float raw[3] = { *yaw, *pitch, *roll }, v[3];
    for (int i = 0; i < 3; i++)
    {
        if (ord[i] < 0 || ord[i] > 3) return 5;
        float d = ord[i] ? raw[ord[i] - 1] : 0, range = half[i] ? 180.0f : 360.0f;
        if (!sign[i]) d = -d;
        if (unit == 0) d = ConvertToDeg(d);
        else if (unit == 2) d *= lim[i] ? 360.0f : 180.0f;
        else if (unit == 3) d *= lim[i] ? 3.6f : 1.8f;
        if (lim[i] && d > range / 2) d -= range;
        v[i] = Clamp(d / 180.0f, -1, 1);
    }
    *yaw = v[0]; *pitch = v[1]; *roll = v[2];
    return 0;
}

// Test Data
static std::set<void*> liveBuffers;

// Milliseconds of a time code made of the flagged parts (H, M, S, mmm) in that order, any separators
static bool ParseTimecode(const std::string& t, const int inc[4], double* ms)
{
    static const double scale[4] = { 3600000, 60000, 1000, 1 };
    std::vector<std::string> parts;
    std::string cur;
    for (size_t i = 0; i <= t.size(); i++)
    {
        if (i < t.size() && isdigit((unsigned char)t[i])) cur += t[i];
        else { if (!cur.empty()) parts.push_back(cur); else if (i < t.size() && (i == 0 || !isdigit((unsigned char)t[i - 1]))) return false; cur.clear(); }
    }
    size_t k = 0;
    *ms = 0;
    for (int i = 0; i < 4; i++)
    {
        if (!inc[i]) continue;
        if (k >= parts.size()) return false;
        double x;
        WholeNum(i == 3 && inc[2] ? "0." + parts[k] : parts[k], &x);
        if (i == 3 && inc[2]) x *= 1000;
        *ms += x * scale[i];
        k++;
    }
    return k == parts.size() && k > 0;
}

// Rows of 3 signed bytes (yaw, pitch, roll as round(v * 127)) from the data rows of a text file: a row is a
// line with 3 or more numbers (after the time code when one is expected); lines without are skipped (header,
// labels). avgTime (ms): mean interval between Running time codes, mean of Elapsed ones, 0 without time codes.
// errorInt: 0 ok, -1 cannot open, -2 no data rows, -3 no memory, -6 bad time code; NULL is returned on error.
API signed char* TxtFileToMemory(const char* filePath, int timecode, int inclHours, int inclMins, int inclSecs, int inclMillis, int* numRows, double* avgTime, int* errorInt)
{
    int inc[4] = { inclHours, inclMins, inclSecs, inclMillis }, timed = inclHours || inclMins || inclSecs || inclMillis;
    std::string text;
    std::vector<signed char> rows;
    std::vector<double> times;
    *numRows = 0;
    *avgTime = 0;
    if (!ReadFile(filePath, text)) { *errorInt = -1; return NULL; }
    std::vector<std::string> lines = Split(text, "\r\n");
    for (size_t l = 0; l < lines.size(); l++)
    {
        std::vector<std::string> tok = Split(lines[l], "\t ,;");
        double v[3], t;
        int n = 0;
        for (size_t i = timed ? 1 : 0; i < tok.size() && n < 3; i++) if (WholeNum(tok[i], &v[n])) n++;
        if (n < 3) continue;
        if (timed)
        {
            if (!ParseTimecode(tok[0], inc, &t)) { *errorInt = -6; return NULL; }
            times.push_back(t);
        }
        for (int i = 0; i < 3; i++) rows.push_back(ConvertFloatToByte(Clamp((float)v[i], -1, 1), 0, 1));
    }
    if (rows.empty()) { *errorInt = -2; return NULL; }
    if (timecode == 0 && times.size() > 1)
    {
        double sum = 0;
        for (size_t i = 1; i < times.size(); i++) sum += times[i] - times[i - 1] + (times[i] < times[i - 1] && inclHours ? 86400000.0 : 0);
        *avgTime = sum / (times.size() - 1);
    }
    else if (timecode == 1 && !times.empty())
    {
        double sum = 0;
        for (size_t i = 0; i < times.size(); i++) sum += times[i];
        *avgTime = sum / times.size();
    }
    signed char* p = (signed char*)malloc(rows.size());
    if (!p) { *avgTime = 0; *errorInt = -3; return NULL; }
    memcpy(p, rows.data(), rows.size());
    {
        std::lock_guard<std::mutex> g(mtx);
        liveBuffers.insert(p);
    }
    *numRows = (int)(rows.size() / 3);
    *errorInt = 0;
    return p;
}

// 0 NULL pointer, 1 freed, 2 not a live buffer of TxtFileToMemory (nothing freed)
API int FreeMemoryByte(signed char* pMemory)
{
    if (!pMemory) return 0;
    std::lock_guard<std::mutex> g(mtx);
    if (!liveBuffers.erase(pMemory)) return 2;
    free(pMemory);
    return 1;
}

// Numbers in s in order; with clock, "a:b[:c]" counts as a*60+b... (seconds). Digits inside words are skipped.
static void Numbers(const char* s, const char* e, int clock, std::vector<double>& out)
{
    std::string t(s, e);
    const char* p = t.c_str();
    while (*p)
    {
        double v, x;
        const char* q;
        if (isalpha((unsigned char)*p) || *p == '_') { while (isalnum((unsigned char)*p) || *p == '_') p++; continue; }
        if ((isdigit((unsigned char)*p) || *p == '-' || *p == '+' || *p == '.') && ParseNum(p, &q, &v))
        {
            while (clock && *q == ':' && ParseNum(q + 1, &q, &x)) v = v * 60 + x;
            out.push_back(v);
            p = q;
        }
        else p++;
    }
}

// Numbers found between each start marker and the next end marker (end of line when the end marker is empty)
static void Between(const std::string& t, const char* a, const char* b, int clock, std::vector<double>& out)
{
    size_t la = a ? strlen(a) : 0, lb = b ? strlen(b) : 0, pos = 0;
    if (!la) return;
    while ((pos = t.find(a, pos)) != std::string::npos)
    {
        size_t s = pos + la, e = lb ? t.find(b, s) : t.find('\n', s);
        if (e == std::string::npos) e = t.size();
        Numbers(t.c_str() + s, t.c_str() + e, clock, out);
        pos = e + lb;
        if (pos >= t.size()) break;
    }
}

// Camera gyro text -> playback text file for TxtFileToMemory. Times are the numbers between the time markers
// (clock "MM:SS.fff" allowed; plain numbers are s, ms or us by their mean step: < 1, < 1000, else), gyro samples
// the numbers between the angular markers taken 3 at a time (1st -> yaw, 2nd -> pitch, 3rd -> roll), scaled by
// the largest |rate| in the file so it becomes 1. The output starts with a header that selects the "Txtfile"
// input profile and its time code flags, then rows "[HH:MM:SS.mmm\t]yaw\tpitch\troll" (time from the first sample).
API const char* ConvertInsta360txt(const char* inTxtPath, const char* outTxtPath, const char* parseTimeStart, const char* parseTimeEnd,
    const char* parseVelocityStart, const char* parseVelocityEnd, int includeTimecodes)
{
    static char msg[1024];
    std::string text;
    std::vector<double> times, gyro;
    if (!ReadFile(inTxtPath, text)) { snprintf(msg, sizeof msg, "ERROR: Unable to open the original file"); return msg; }
    Between(text, parseVelocityStart, parseVelocityEnd, 0, gyro);
    size_t n = gyro.size() / 3;
    if (n == 0) { snprintf(msg, sizeof msg, "ERROR: No angular velocity values found between \"%s\" and \"%s\"", parseVelocityStart ? parseVelocityStart : "", parseVelocityEnd ? parseVelocityEnd : ""); return msg; }
    double unit = 1, top = 0;
    if (includeTimecodes)
    {
        Between(text, parseTimeStart, parseTimeEnd, 1, times);
        if (times.empty()) { snprintf(msg, sizeof msg, "ERROR: No time values found between \"%s\" and \"%s\"", parseTimeStart ? parseTimeStart : "", parseTimeEnd ? parseTimeEnd : ""); return msg; }
        if (times.size() < n) n = times.size();
        double step = n > 1 ? fabs(times[n - 1] - times[0]) / (n - 1) : 0;
        unit = step < 1 ? 1000 : (step < 1000 ? 1 : 0.001);
    }
    for (size_t i = 0; i < 3 * n; i++) if (fabs(gyro[i]) > top) top = fabs(gyro[i]);
    FILE* f = outTxtPath ? fopen(outTxtPath, "w") : NULL;
    if (!f) { snprintf(msg, sizeof msg, "ERROR: Unable to write the new file"); return msg; }
    const char* flag = includeTimecodes ? "True" : "False";
    fprintf(f, "Input Profile:\tTxtfile\n\tDataPlane Value Include Time Hours:\t\t%s\n\tDataPlane Value Include Time Minutes:\t\t%s\n"
        "\tDataPlane Value Include Time Seconds:\t\t%s\n\tDataPlane Value Include Time Milliseconds:\t\t%s\n\tDataPlane Value Timecode Type:\t\t0\n\n",
        flag, flag, flag, flag);
    fputs(includeTimecodes ? "Time\tYaw\tPitch\tRoll\n" : "Yaw\tPitch\tRoll\n", f);
    for (size_t i = 0; i < n; i++)
    {
        if (includeTimecodes)
        {
            long long ms = llround((times[i] - times[0]) * unit);
            if (ms < 0) ms = 0;
            fprintf(f, "%02lld:%02lld:%02lld.%03lld\t", ms / 3600000, ms / 60000 % 60, ms / 1000 % 60, ms % 1000);
        }
        double s = top > 0 ? top : 1;
        fprintf(f, "%.4f\t%.4f\t%.4f\n", gyro[3 * i] / s, gyro[3 * i + 1] / s, gyro[3 * i + 2] / s);
    }
    fclose(f);
    snprintf(msg, sizeof msg, "Converted %d samples (full scale = largest rate %.6g)%s", (int)n, top,
        includeTimecodes && times.size() != gyro.size() / 3 ? "; time and angular counts differ, extra values dropped" : "");
    return msg;
}

// Test hook: line count of a text file
API const char* TestFunction(const char* inTxtPath)
{
    static char msg[512];
    std::string text;
    if (!ReadFile(inTxtPath, text)) { snprintf(msg, sizeof msg, "ERROR: Unable to open %s", inTxtPath ? inTxtPath : ""); return msg; }
    snprintf(msg, sizeof msg, "%s: %d lines", inTxtPath, (int)Split(text, "\n").size());
    return msg;
}
